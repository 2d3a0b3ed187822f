using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.CodedUISupport;
using DevExpress.XtraTreeList;
using Xunit;

namespace Tests
{
    public class TreeListTests
    {
        static object Key(string name)
        {
            return typeof(TreeList).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        [Fact]
        public void EventHandlersAreStoredUnderTheirKeysAndRemoved()
        {
            TreeList tree = new TreeList();
            EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
            NodeEventHandler focus = (s, e) => { };
            tree.AfterFocusNode += focus;
            Assert.Same(focus, events[Key("afterFocusNode")]);
            Assert.Null(events[Key("afterExpand")]);
            tree.AfterFocusNode -= focus;
            Assert.Null(events[Key("afterFocusNode")]);

            GetCustomNodeCellEditEventHandler edit = (s, e) => { };
            tree.CustomNodeCellEdit += edit;
            tree.GetCustomNodeCellEdit -= edit;
            Assert.Null(events[Key("customNodeCellEdit")]);
        }

        [Fact]
        public void IdentifyControlMessageAnswersWithTheTreeListEnum()
        {
            TreeList tree = new TreeList();
            object[] args = { Message.Create(tree.Handle, CodedUIUtils.IdentifyControlMessage, IntPtr.Zero, IntPtr.Zero) };
            typeof(TreeList).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, args);
            Assert.Equal((int)DXControlsSupported.TreeList, ((Message)args[0]).Result.ToInt32());
        }
    }
}

/*
 * Answers Coded UI identify-control window messages by writing a numeric enum value into the
 * message result. The first lookup registers three control types in a shared type-to-enum map.
 */
using System;
using DevExpress.Utils.CodedUISupport;
namespace DevExpress.XtraTreeList.CodedUISupport {
	internal class CodedUIMessagesHandler {
		protected static bool controlsAddedToDictionary = false;
		protected static DXControlsSupported GetCodedUIEnum(object control) {
			if (!controlsAddedToDictionary) {
				DXControlsSupported enumValue = DXControlsSupported.TreeList;
				ControlsToCodedUIEnum.Add(typeof(TreeList), enumValue);
				ControlsToCodedUIEnum.Add(typeof(Columns.TreeListCustomizationListBox), DXControlsSupported.TreeListCustomizationListBox);
				ControlsToCodedUIEnum.Add(typeof(Columns.TreeListCustomizationForm), DXControlsSupported.TreeListCustomizationSheet);
				// Set only after all three registrations, so later lookups go straight to the map.
				controlsAddedToDictionary = true;
			}
			return ControlsToCodedUIEnum.GetCodedUIEnum(control);
		}
		public static void ProcessCodedUIMessage(ref System.Windows.Forms.Message message, object sender) {
			if (CodedUIUtils.IsIdentifyControlMessage(ref message, sender))
				message.Result = new IntPtr((int)GetCodedUIEnum(sender));
		}
	}
}

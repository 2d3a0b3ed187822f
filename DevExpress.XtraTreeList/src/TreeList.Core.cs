/*
 * The rest of TreeList that its events and attributes need: one key object per event list, the
 * nested custom-binding attribute, the IServiceProvider member, and the message hook that answers
 * a UI-test tool's identify-control message through CodedUIMessagesHandler.
 */
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList {
	public partial class TreeList {
		static readonly object afterCheckNode = new object(), afterCollapse = new object(), afterDragNode = new object(), afterDropNode = new object(),
			afterExpand = new object(), afterFocusNode = new object(), beforeCheckNode = new object(), beforeCollapse = new object(),
			beforeDragNode = new object(), beforeDropNode = new object(), beforeExpand = new object(), beforeFocusNode = new object(),
			calcNodeDragImageIndex = new object(), calcNodeHeight = new object(), columnButtonClick = new object(), columnChanged = new object(),
			columnWidthChanged = new object(), compareNodeValues = new object(), createCustomNode = new object(), customNodeCellEdit = new object(),
			customNodeCellEditForEditing = new object(), customUnboundColumnData = new object(), customizeNewNodeFromOuterData = new object(), dragCancelNode = new object(),
			focusedColumnChanged = new object(), focusedNodeChanged = new object(), getCustomSummaryValue = new object(), getNodeDisplayValue = new object(),
			getPreviewText = new object(), getPrintCustomSummaryValue = new object(), getPrintPreviewText = new object(), getSelectImage = new object(),
			getStateImage = new object(), hideCustomizationForm = new object(), invalidNodeException = new object(), invalidValueException = new object(),
			measurePreviewHeight = new object(), nodeCellStyle = new object(), nodeChanged = new object(), selectImageClick = new object(),
			selectionChanged = new object(), showCustomizationForm = new object(), stateChanged = new object(), stateImageClick = new object(),
			validateNode = new object(), validatingEditor = new object();

		[AttributeUsage(AttributeTargets.Class)]
		public class TreeListCustomBindingPropertiesAttribute : Attribute { }

		object IServiceProvider.GetService(Type serviceType) {
			return GetService(serviceType);
		}

		protected override void WndProc(ref Message m) {
			base.WndProc(ref m);
			CodedUISupport.CodedUIMessagesHandler.ProcessCodedUIMessage(ref m, this);
		}
	}
}

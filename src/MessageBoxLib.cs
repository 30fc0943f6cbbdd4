/*
 * Shows a modal input dialog, records whether the user confirmed or cancelled along with the typed
 * text, and reports both to an optional callback set beforehand.
 */
using System.Windows.Forms;
namespace MessageBoxLib
{
	// enum for checking the return value of the messagebox
	public enum ReturnValue { RETURN_CANCEL, RETURN_OK, RETURN_DEFAULT, RETURN_INPUT };
	public class MessageBox
	{
		/// <summary>
		/// Stays RETURN_DEFAULT until a dialog closes.
		/// </summary>
		public ReturnValue ReturnState = ReturnValue.RETURN_DEFAULT;
		// Constructor
		public MessageBox()
		{

		}


		// callback for async invoke
		public delegate void ReturnCallBack(ReturnValue rv, string name);
		public MessageBox.ReturnCallBack returnCallBack;

		public string input;

		public void SetCallBack(MessageBox.ReturnCallBack rc)
		{
			returnCallBack = rc;
		}


		public void MessageBoxShowInput()
		{
			MessageBoxShowInput("", "", "");
		}
		public void MessageBoxShowInput(string tittle, string message, string content)
		{
			TextBox field = new TextBox { Text = content, Top = 30 };
			Button ok = new Button { Text = "OK", Top = 60, DialogResult = DialogResult.OK };
			Form box = new Form { Text = tittle, AcceptButton = ok, Controls = { new Label { Text = message, AutoSize = true }, field, ok } };
			// Enter or the OK button closes the dialog with OK; closing it any other way counts as
			// cancel.
			if (box.ShowDialog() == DialogResult.OK)
			{
				input = field.Text;
				ReturnState = ReturnValue.RETURN_INPUT;
			}
			else
				ReturnState = ReturnValue.RETURN_CANCEL;
			// On cancel, input keeps its earlier value, which is null before any dialog has been
			// confirmed.
			returnCallBack?.Invoke(ReturnState, input);
		}
	}
}

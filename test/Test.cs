/*
 * Runs MessageBoxShowInput twice with an idle handler standing in for the user, first accepting
 * typed text and then closing the box, and checks what the callback, ReturnState and input record.
 */
using System.Windows.Forms;
class Test
{
	static int Main()
	{
		var m = new MessageBoxLib.MessageBox();
		string reply = "hi", seen = "";
		m.SetCallBack((rv, name) => seen += rv + name);
		Application.Idle += (s, e) => {
			foreach (Form box in Application.OpenForms)
			{
				seen += box.Text + box.Controls[0].Text + box.Controls[1].Text;
				box.Controls[1].Text = reply;
				// A null reply closes the form instead of accepting, which the second check
				// expects as RETURN_CANCEL.
				if (reply == null) box.Close(); else box.AcceptButton.PerformClick();
				break;
			}
		};
		m.MessageBoxShowInput("T", "M", "c");
		int failed = seen + m.ReturnState + m.input == "TMcRETURN_INPUThiRETURN_INPUThi" ? 0 : 1;
		seen = reply = null;
		m.MessageBoxShowInput();
		failed += seen + m.ReturnState + m.input == "RETURN_CANCELhiRETURN_CANCELhi" ? 0 : 1;
		System.Console.WriteLine(2 - failed + " passed, " + failed + " failed");
		return failed;
	}
}

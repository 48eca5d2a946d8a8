/*
 * Wraps a multi-line text box that shows a null initial value as empty text. It reports the full
 * text through OnTextChanged on every change.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace BoxOffice.SL.Views
{
	public partial class UcMultiLine : UserControl
	{
		public UcMultiLine(string pObjectValue)
		{
			this.InitializeComponent();

			string objctValue = string.Empty;

			if (pObjectValue != null)
				objctValue = pObjectValue;

			PART_tbMemocontrol.Text = objctValue;
		}

		public event System.Action<string> OnTextChanged;

		private void TbMemocontrolTextChanged(object sender, TextChangedEventArgs e)
		{
			// The handler is copied first, so one removed between the check and the call is not
			// invoked as null.
			var handler = OnTextChanged;
			if (handler != null)
				handler(PART_tbMemocontrol.Text);
		}

		/// <summary>
		/// A mouse-down on the text box gives it keyboard focus.
		/// </summary>
		private void tbMemoLeftButtonDown(object pSender, MouseButtonEventArgs pE)
		{
			(pSender as TextBox).Focus();
		}
	}
}

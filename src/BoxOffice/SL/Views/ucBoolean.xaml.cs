/*
 * Shows a yes/no pair of radio buttons that starts with the button matching the constructor value
 * checked. The labels can be replaced through TrueLabel and FalseLabel. A click raises
 * OnRadioClick with the chosen boolean.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace BoxOffice.SL.Views
{
	public partial class UcBoolean : UserControl
	{
		public UcBoolean(bool pObjectValue)
		{
			this.InitializeComponent();

			if (pObjectValue)
				rbYes.IsChecked = true;
			else
				rbNo.IsChecked = true;
		}

		private string _trueLabel;

		public string TrueLabel
		{
			get
			{
				return _trueLabel;
			}
			set
			{
				_trueLabel = value;
				rbYes.Content = value;
			}
		}

		private string _falseLabel;

		public string FalseLabel
		{
			get
			{
				return _falseLabel;
			}
			set
			{
				_falseLabel = value;
				rbNo.Content = value;
			}
		}

		public event System.Action<bool> OnRadioClick;

		private void RrbClick(object pSender, RoutedEventArgs pRoutedEventArgs)
		{
			// The cast throws when the sender is not a RadRadioButton, so the null check only
			// covers a null sender.
			var rb = (RadRadioButton)pSender;

			if (rb == null)
				return;

			// A CommandParameter whose text is "1" gives true, and any other value gives false.
			OnRadioClick(rb.CommandParameter.ToString() == "1");
		}
	}
}

/*
 * Keeps one MainPage as the first child of LayoutRoot. InitializeUi reuses it when it is the only
 * child; otherwise it clears LayoutRoot and builds a new one that shows a StartPage. Either way it
 * then signals Login with null.
 */
using System.Windows.Controls;


namespace BoxOffice.SL.Views
{
    public partial class RootUserControl : UserControl
    {
        public RootUserControl()
        {
            InitializeComponent();
        }


        public void InitializeUi()
        {
            if (LayoutRoot.Children.Count == 1)
            {//als MainPage al bestaat
                ((MainPage)LayoutRoot.Children[0]).Login.OnNext(null);
            }
            else
            {
                LayoutRoot.Children.Clear();
                var _main = new MainPage();
                LayoutRoot.Children.Add(_main);
                _main._contentBorder.Child = new StartPage();
                _main.Login.OnNext(null);
            }
        }

        public MainPage GetMainPage()
        {
            // Returns null when the first child is not a MainPage, and throws only when LayoutRoot
            // is empty.
            if (LayoutRoot.Children.Count > 0) return LayoutRoot.Children[0] as MainPage;
            throw new System.Exception("No main page found.");
        }
    }
}

using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using NormeVan;

namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Vraagvenster: elke vraag is een keuze met een waarde; OK geeft de waarde van de aangevinkte keuze door
    /// </summary>
    public partial class ucQuestionable : BaseUsercontrol
    {
        #region Properties

        /// <summary>
        /// De waarde van de gekozen vraag; (int)DialogResult.None zolang er niets gekozen is
        /// </summary>
        public int SelectedVal { get; private set; }

        /// <summary>
        /// Gaat af als er een keuze met OK bevestigd is
        /// </summary>
        public readonly Subject<int> OnSelectionDone = new Subject<int>();

        #endregion

        /// <summary>
        /// SelectedVal starts at DialogResult.None, so a caller can tell that no choice was
        /// confirmed.
        /// </summary>
        public ucQuestionable()
        {
            InitializeComponent();
            Title = "Bevestigen";
            SelectedVal = (int)DialogResult.None;
        }

        public override void DoInits()
        {
            // OK is validated: without a checked choice, a message is shown and the result is
            // false.
            PopInBaseInstance.Validating += PopInValidating;
        }

        /// <summary>
        /// Voegt een keuze toe; de tekst mag opmaak als &lt;B&gt; en &lt;U&gt; bevatten, pWidth is de breedte van de tekst
        /// </summary>
        public void AddQuestion(string pQuestion, int pValue, int pWidth)
        {
            // Tags are removed, not rendered. "<B>Ja</B>" shows as "Ja", and a null question gives
            // an empty text.
            var lText = new TextBlock
            {
                Text = Regex.Replace(pQuestion ?? string.Empty, "<[^>]+>", string.Empty),
                TextWrapping = TextWrapping.Wrap,
                Width = pWidth
            };
            // The name uses the current child count, giving rbQuestion0, rbQuestion1, and so on in
            // adding order. Tag holds the value as a boxed int, which PopInValidating unboxes.
            // Radios in one panel exclude each other.
            var lOption = new RadioButton { Name = "rbQuestion" + spQuestions.Children.Count, Content = lText, Tag = pValue, Margin = new Thickness(0, 0, 0, 5) };
            spQuestions.Children.Add(lOption);
        }

        private void PopInValidating(out bool pResult)
        {
            var lChosen = spQuestions.Children.OfType<RadioButton>().FirstOrDefault(x => x.IsChecked == true);
            if (lChosen == null)
            {
                SLHelper.ShowSimpleMessage("Maak eerst een keuze.", true);
                pResult = false;
                return;
            }

            // The unboxing cast only works because AddQuestion always stores an int in Tag.
            SelectedVal = (int)lChosen.Tag;
            pResult = true;
            // Published after SelectedVal is set, so subscribers can read either. It fires again
            // on each successful OK.
            OnSelectionDone.OnNext(SelectedVal);
        }
    }
}

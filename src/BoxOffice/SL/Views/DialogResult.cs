namespace BoxOffice.SL.Views
{
    /// <summary>
    /// Het antwoord van een vraagvenster (ucQuestionable), als int doorgegeven; None is: niets gekozen
    /// </summary>
    public enum DialogResult
    {
        /// <summary>
        /// 0 is also the default of an int, so an answer that was never set reads as None.
        /// </summary>
        None = 0,
        OK = 1
    }
}

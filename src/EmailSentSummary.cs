namespace SelvoNor
{
    /// <summary>
    /// What a newsletter e-mail carries: SendNewsLetter sets the flag when attachments are picked
    /// into SendNewsLetter.attchmts, and EmailCreate attaches them.
    /// </summary>
    public static class EmailSentSummary
    {
        public static bool gotSendNewsLetterAttchments;
    }
}

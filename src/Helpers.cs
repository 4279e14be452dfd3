namespace DR5000.Helpers
{
    /// <summary>
    /// State of a feedback report: Off when a loco arrived (occupied), On when it left (free).
    /// </summary>
    public enum OnOff { Off, On }

    public static class ContactSet
    {
        /// <summary>
        /// The bus a feedback report came from. RC is the module's own RailCom inputs.
        /// </summary>
        public enum BUS_t { RC }
    }
}

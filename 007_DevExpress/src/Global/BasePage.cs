namespace Weldetra.DeveloperExpress.Global
{
    /// <summary>
    /// Commands the pages send each other.
    /// </summary>
    public static class BasePage
    {
        /// <summary>
        /// Tells a page that data it shows was changed elsewhere.
        /// </summary>
        public const string C_MESSAGE_DATACHANGED = "DataChanged";
    }
}

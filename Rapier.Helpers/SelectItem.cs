namespace Rapier.Helpers
{
    /// <summary>
    /// Class representing Text/Value combo used in lists.
    /// </summary>
    public class SelectTextItem
    {
        /// <summary>
        /// Both fields may be null.
        /// </summary>
        public string? Text { get; set; }
        public string? Value { get; set; }
    }

    /// <summary>
    /// Class representing Text/Value combo used in lists.
    /// </summary>
    public class SelectNumberItem
    {
        public string? Text { get; set; }
        /// <summary>
        /// Value defaults to 0 when unset.
        /// </summary>
        public int Value { get; set; }
    }
}

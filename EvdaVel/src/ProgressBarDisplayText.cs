namespace EvdaVel
{
    /// <summary>
    /// Specifies how a progress bar can be visually displayed to the end user.
    /// </summary>
    public enum ProgressBarDisplayText
    {
        /// <summary>
        /// Indicates the textual display of the progress bar as the percentage calculated from the progress bar's current value.
        /// </summary>
        Percentage,
        /// <summary>
        /// Indicates the textual display of the progress bar as a custom user-defined text string.
        /// </summary>
        CustomText
    }
}

namespace MD.LED
{
    /// <summary>
    /// The styles an LED display can draw its digits in.
    /// </summary>
    public enum LEDTypeEnum
    {
        Segments,
        SegmentsThicker
    }
}

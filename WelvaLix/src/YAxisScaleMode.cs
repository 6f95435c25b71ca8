namespace WelvaLix
{
    /// <summary>How ParkerGraphForm scales a Y axis.</summary>
    public enum YAxisScaleMode
    {
        MaxRange,
        Manual,
        RMS,
        FixedRange,
        SameAsY1,
    }
}

namespace AltaNix.SystemTester
{
    /// <summary>The axis a test runs on; the value is the controller's axis index.</summary>
    public enum TestAxisId
    {
        Azimuth = 0,
        Altitude = 1,
        Rotator1 = 2,
        Rotator2 = 3,
        Focuser1 = 4,
        Focuser2 = 5,
    }
}

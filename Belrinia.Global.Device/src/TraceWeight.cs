namespace Belrinia.Global.Device
{
    /// <summary>
    /// Weight levels passed to ZENDATROTrace's static methods, ordered Zero through Five.
    /// </summary>
    public enum TraceWeight
    {
        Zero,
        One,
        Two,
        Three,
        Four,
        Five, Level0 = Zero, Level5 = Five
    }
}

using System;

internal static partial class StringResources
{
    /// <summary>
    /// Kind of the method that first touched StringResources. LoadString masks the flags with 16,
    /// so only InternalCaller carries that bit.
    /// </summary>
    [Flags]
    private enum CallerFlags
    {
        RuntimeInvoke = 1,
        NoCaller = 2,
        ExternalCaller = 4,
        InternalCaller = 16
    }
}

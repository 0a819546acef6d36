using System;

namespace CalrezaClient
{
    /// <summary>
    /// The tools that connected the phone, or reported its failure.
    /// </summary>
    public enum PhoneVersion
    {
        WP7,
        WP8
    }
}

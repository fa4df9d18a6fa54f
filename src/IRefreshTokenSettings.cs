/*
 * Settings holding how long a refresh token stays valid.
 */
using System;

namespace CrossCutting.Helpers
{
    public interface IRefreshTokenSettings
    {
        TimeSpan Duration { get; set; }
    }
}

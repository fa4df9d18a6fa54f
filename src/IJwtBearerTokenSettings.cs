/*
 * Settings for issuing JWT bearer tokens: issuer, audience, secret key and token lifetime.
 */
using System;

namespace CrossCutting.Helpers
{
    public interface IJwtBearerTokenSettings
    {
        string Issuer { get; set; }
        string Audience { get; set; }
        string SecretKey { get; set; }
        TimeSpan Duration { get; set; }
    }
}

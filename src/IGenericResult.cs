/*
 * Contract for a result that collects error messages and reports success.
 */
using System.Collections.Generic;

namespace CrossCutting.Helpers
{
    public interface IGenericResult
    {
        IList<string> Errors { get; set; }
        bool Success { get; }

        void AddError(string error);
    }
}

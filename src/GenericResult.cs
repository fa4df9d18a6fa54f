/*
 * Collects error messages and reports success exactly when no error has been added; subclasses may
 * override both Success and AddError.
 */
using System.Collections.Generic;

namespace CrossCutting.Helpers
{
    public class GenericResult : IGenericResult
    {
        public IList<string> Errors { get; set; }

        public virtual bool Success => Errors.Count == 0;

        public GenericResult()
        {
            Errors = new List<string>();
        }

        public GenericResult(params string[] errors)
        {
            // A null params array becomes an empty list, so Success is still true.
            Errors = new List<string>(errors ?? new string[0]);
        }

        public virtual void AddError(string error)
        {
            Errors.Add(error);
        }
    }
}

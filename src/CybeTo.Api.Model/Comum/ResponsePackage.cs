/*
 * Pairs a result object with a list of error messages, set either through the two-argument
 * constructor or assigned after using the empty one.
 */
using System.Collections.Generic;

namespace CybeTo.Api.Model.Comum
{
    public class ResponsePackage
    {
        public List<string> Errors { get; set; }
        public object Result { get; set; }

        public ResponsePackage()
        {
        }

        public ResponsePackage(object result, List<string> errors)
        {
            Errors = errors;
            Result = result;
        }
    }
}

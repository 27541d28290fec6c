using System;

namespace syno.API
{
    /// <summary>
    /// A call that DSM refused, with DSM's error code.
    /// </summary>
    public class ApiException : Exception
    {
        public int code { get; }

        public ApiException(int code) : base("DSM refused the call: error " + code)
        {
            this.code = code;
        }
    }
}

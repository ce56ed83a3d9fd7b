using System;

namespace renlemex.GarvoNo
{
    /// <summary>
    /// The CYVORIA answered a request with an unexpected command type.
    /// </summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : base(message) { }
    }
}

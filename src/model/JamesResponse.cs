namespace JamesLook.model
{
    using System;

    /// <summary>
    /// The status code and body of one service call.
    /// </summary>
    public class JamesResponse
    {
        public String statusCode;
        public String data;
    }
}

// Stand-in for the outside logging library: writes each message to standard error.
using System;

namespace IXVANOR.External.Logger
{
    public static class Logger
    {
        public static void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

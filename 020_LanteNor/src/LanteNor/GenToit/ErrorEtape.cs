/*
 * Holds a step's user-facing error text; Create builds one from a message string.
 */
using System;

namespace LanteNor.GenToit
{
    public class ErrorEtape
    {
        public static ErrorEtape Create(String message)
        {
            return new ErrorEtape { Message = message };
        }

        public String Message { get; set; }
    }
}

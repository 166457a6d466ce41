/*
 * Exception type with only a parameterless constructor and no extra data.
 */
using System;

namespace Belrinia.Global.Device
{
    public class ZENDATROException : Exception
    {
        public ZENDATROException():base()
        {
            
        }
    }
}

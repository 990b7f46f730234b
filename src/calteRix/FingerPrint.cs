/*
 * Supplies the machine fingerprint used for licensing, which is this computer's name from
 * Environment.MachineName.
 */
using System;
using System.Security.Cryptography;

namespace calteRix
{
    class FingerPrint
    {
        public static string Value()
        {
            return MachineId();
        }
        private static string MachineId()
        {
            string compName = Environment.MachineName;
            return compName;
        }
    } 
}

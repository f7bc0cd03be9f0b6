/*
 * Holds a device's id, serial number, GUID and version as plain strings, each null until set.
 */
using System;

namespace VenToolWin
{
    public class ClassVenCube
    {
        public string id { get; set; }
        public string serial_number { get; set; }
        public string GUID { get; set; }
        public string Version { get; set; }
    }
}

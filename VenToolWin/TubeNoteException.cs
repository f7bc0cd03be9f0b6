/*
 * Exception type that carries only a message.
 */
using System;

namespace VenToolWin
{
    public class TubeNoteException : Exception
    {
        public TubeNoteException(string message)
        : base(message)
        { }
    }
}

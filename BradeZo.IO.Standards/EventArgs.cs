/*
 * These are the event arguments of the analyzers' BoatDataReceived and TargetReceived events: each
 * carries one collection of decoded values, and a target event also says whether they describe a
 * plot or a target.
 */
using System;

namespace BradeZo.IO.Standards
{
    public class BoatDataReceivedEventArgs : EventArgs
    {
        public BoatDataReceivedEventArgs(StandardDataCollection data)
        {
            Data = data;
        }

        public StandardDataCollection Data { get; private set; }
    }

    public class TargetReceivedEventArgs : EventArgs
    {
        public TargetReceivedEventArgs(TargetKind kind, StandardDataCollection data)
        {
            Kind = kind;
            Data = data;
        }

        public TargetKind Kind { get; private set; }
        public StandardDataCollection Data { get; private set; }
    }
}

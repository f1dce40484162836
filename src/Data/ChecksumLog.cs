/*
 * A log record of one checksum operation, filled through setters after the empty constructor or
 * all at once through the full one.
 */
using System;

namespace WSPWG4CommonResources.Data
{
    public class ChecksumLog
    {
        public string Guid { get; set; }
        public string SerialNumber { get; set; }
        public DateTime Date { get; set; }
        public int Protocol { get; set; }
        public string FunctionName { get; set; }
        public bool NeedOri { get; set; }
        public bool FixCks { get; set; }
        public bool Cvn { get; set; }
        public bool Patch { get; set; }
        public string Source { get; set; }
        public int ResultCode { get; set; }

        /// <summary>
        /// Leaves strings null and Date at DateTime.MinValue.
        /// </summary>
        public ChecksumLog() { }

        /// <summary>
        /// All eleven arguments are positional, and four of them are adjacent bools, so swapping
        /// two of them still compiles and goes unnoticed.
        /// </summary>
        public ChecksumLog(string guid, string serialNumber, DateTime date, int protocol, string functionName, bool needOri, bool fixCks, bool cvn, bool patch, string source, int resultCode)
        {
            Guid = guid;
            SerialNumber = serialNumber;
            Date = date;
            Protocol = protocol;
            FunctionName = functionName;
            NeedOri = needOri;
            FixCks = fixCks;
            Cvn = cvn;
            Patch = patch;
            Source = source;
            ResultCode = resultCode;
        }
    }
}

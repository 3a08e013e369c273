using System;

namespace RaceControl
{
    /// <summary>
    /// One light barrier: its bit in report[2], whether it was caught, and when.
    /// </summary>
    public class cLichtschranke
    {
        public byte bAdresse = 0;
        public bool bCatched = false;
        public TimeSpan tsTimeStamp;
        public string sElapsedTime = "00:00,000";
    }

}

/*
 * Holds the timing and measurement state for one Bahn: a Stopwatch with a TimeSpan, stage state
 * counters, speeds kept both as double and as display string, and four cLichtschranke objects for
 * start, split time, finish and finish speed.
 */
using System;
using System.Diagnostics; 

namespace RaceControl
{
    public class cBahn
    {
        public TimeSpan ts;
        public Stopwatch stopWatch = new Stopwatch();

        public int iTsSeconds = 0;
        public bool released = false;
        public uint stateAF = 0;
        public uint ZwZeit_state = 0;
        public uint ZielGeschw_state = 0;
        public uint Ziel_state = 0;
        public double fGeschwindigkeitZiel = 0.0;
        /// <summary>
        /// String forms start as "0,0", written with a comma as decimal separator, beside their
        /// double counterparts.
        /// </summary>
        public string sGeschwindigkeitZiel = "0,0";
        public double fGeschwindigkeit = 0.0;
        public string sGeschwindigkeit = "0,0";
        public string sStarter = "";
        public cLichtschranke LsStart = new cLichtschranke();
        public cLichtschranke LsZwZeit = new cLichtschranke();
        public cLichtschranke LsZiel = new cLichtschranke();
        public cLichtschranke LsZGeschw = new cLichtschranke();


    }

}

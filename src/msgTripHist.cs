namespace AC_PRO_MP
{
    /// <summary>
    /// The trip history as the unit sends it; tripHist stays null until a history has been read.
    /// </summary>
    public class msgTripHist
    {
        public dataTripHist tripHist;
    }

    public class dataTripHist
    {
        public uint longTimeTrips;
        public uint shortTimeTrips;
        public uint groundFaultTrips;
        public uint qtGroundFaultTrips;
        public uint instantAnalogTrips;
        public uint qtInstantAnalogTrips;
        public uint instantDigitalTrips;
        public uint qtInstantDigitalTrips;
        public uint temperatureTrips;
        public uint safetTrips;
        public uint nolTrips;
        public uint sluggishBreaker;
        public byte sluggishBreakerAlarm;
        public byte numBuffers;
        public dataTripBuf[] tripBuf = new dataTripBuf[8]; //newest trip first
    }

    /// <summary>
    /// One recorded trip: the date and time are BCD bytes (year counted from 2000), currents are
    /// in amps (UInt32.MaxValue = above the measuring range) and clearing times in tenths of a
    /// millisecond.
    /// </summary>
    public class dataTripBuf
    {
        public byte tripType;
        public byte year;
        public byte month;
        public byte day;
        public byte hour;
        public byte minute;
        public byte second;
        public uint phaseACurrent;
        public uint phaseBCurrent;
        public uint phaseCCurrent;
        public uint neutralCurrent;
        public uint groundFaultCurrent;
        public ushort phaseABrkrClrTime;
        public ushort phaseBBrkrClrTime;
        public ushort phaseCBrkrClrTime;
    }
}

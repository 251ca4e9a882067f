namespace AC_PRO_MP
{
    /// <summary>
    /// The unit's 33 protection settings, in the settings file's order, and its commissioned flag.
    /// Values are in the unit's units: amps, seconds for longTimeDelay, tenths of a second for
    /// shortTimeDelay and groundFaultDelay, 50/60 for frequency, 0/1 flags.
    /// </summary>
    public class deviceSettings
    {
        public byte strType;
        public ushort ctRating;
        public byte breakerType;
        public ushort virtualPlug;
        public byte frequency;
        public ushort longTimePickup;
        public ushort longTimeDelay;
        public byte neutralOL; //0 = not available, 1 = off, 2 = on
        public ushort shortTimePickup;
        public ushort shortTimeDelay;
        public byte shortTimeI2T;
        public byte groundFaultType;
        public ushort groundFaultPickup;
        public ushort groundFaultDelay;
        public byte groundFaultI2T;
        public byte quickTripGroundFaultType;
        public ushort quickTripGroundFaultPickup;
        public ushort quickTripInstantPickup;
        public ushort instantPickup;
        public byte instantPickupEnabled;
        public ushort ic1Pickup;
        public byte ic1Enabled;
        public ushort ic2Pickup;
        public byte ic2Enabled;
        public byte fvLongTime;
        public byte fvShortTime;
        public byte fvInstant;
        public byte fvGroundFault;
        public byte fvQuickTripInstant;
        public byte fvQuickTripGroundFault;
        public byte fvCTTemperature;
        public byte fvNOL;
        public byte fvSluggishBreaker;
        public byte commissioned;
    }
}

/*
 * Lists tab kinds numbered from 1. The 800 variant repeats the first seven members with the same
 * values.
 */
namespace GPSLog {
    public enum SelectTabType {
        Device = 1,
        Tracking,
        GeoFence,
        Authorize,
        OBD,
        GPSLog,
        Fault,
        Extended,
        TPMS,
        Other
    }

    public enum SelectTabTypeFor800 {
        Device = 1,
        Tracking,
        GeoFence,
        Authorize,
        OBD,
        GPSLog,
        Fault
    }
}

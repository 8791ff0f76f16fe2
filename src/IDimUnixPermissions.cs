/*
 * Holds Unix-style permission bits as a single int mode, with constants for owner, group and world
 * read, write and execute rights.
 */
namespace com.minonex.dim {
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [com.ms.vjsharp.cor.JavaInterfaceAttribute()]
    [com.ms.vjsharp.cor.JavaInterfacesAttribute(@"1;com/minonex/dim/IDimObject;")]
    public interface IDimUnixPermissions : com.minonex.dim.IDimObject {
        /// <summary>
        /// Each single right is its own bit: owner uses 1, 2 and 4, group uses 8, 16 and 32, and
        /// world uses 64, 128 and 256.
        /// </summary>
        public const int OWNER_READABLE = 1;

        public const int OWNER_WRITEABLE = 2;

        public const int OWNER_EXECUTABLE = 4;

        public const int OWNER_FULL_ACCESS = 7;

        public const int GROUP_READABLE = 8;

        public const int GROUP_WRITEABLE = 16;

        public const int GROUP_EXECUTABLE = 32;

        public const int GROUP_FULL_ACCESS = 56;

        public const int WORLD_READABLE = 64;

        public const int WORLD_WRITEABLE = 128;

        public const int WORLD_EXECUTABLE = 256;

        public const int WORLD_FULL_ACCESS = 448;

        /// <summary>
        /// FULL_ACCESS is the three full-access masks combined: 7 | 56 | 448 = 511.
        /// </summary>
        public const int FULL_ACCESS = 511;

        void setMode(int attributes);

        int getMode();

        /// <summary>
        /// The state methods take a mask, so a combined constant such as GROUP_FULL_ACCESS (56) can
        /// be passed as well as a single bit.
        /// </summary>
        void setModeState(int attributeMask, bool active);

        bool getModeState(int attributeMask);
    }
}

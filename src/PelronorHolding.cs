/*
 * Names fixed ushort numbers through read-only static properties; most are single values, and a
 * few return arrays of consecutive numbers. The numbers form two blocks, 0 through 45 and 512
 * through 534, with nothing defined in between. Nothing is stored: each getter returns a literal,
 * so the values can't change at run time.
 */
using System;

namespace DalleLin
{
    public class PelronorHolding
    {
        public static ushort PidcSrev { get { return 0; } }
        public static ushort UnitNumber { get { return 1; } }
        /// <summary>
        /// Array-valued properties build a new array on each read, so a caller that changes the
        /// elements affects only its own copy. ESN spans the two numbers 2 and 3.
        /// </summary>
        public static ushort[] ESN { get { return new ushort[] { 2, 3 }; } }
        public static ushort LastErrorCode { get { return 4; } }
        public static ushort BypasDelay { get { return 5; } }
        public static ushort ErrorMode420 { get { return 6; } }
        public static ushort ELock { get { return 7; } }
        public static ushort NPWR { get { return 8; } }
        public static ushort NWDT { get { return 9; } }
        public static ushort NBOD { get { return 10; } }
        public static ushort NERR { get { return 11; } }
        public static ushort NCOM { get { return 12; } }
        public static ushort NOVR { get { return 13; } }
        public static ushort NFRM { get { return 14; } }
        public static ushort NCRC { get { return 15; } }
        /// <summary>
        /// CTAG covers the eight numbers 16 through 23, which is why the next single value,
        /// DiagDisableBits, continues at 24.
        /// </summary>
        public static ushort[] CTAG { get { return new ushort[] { 16, 17, 18, 19, 20, 21, 22, 23 }; } }
        public static ushort DiagDisableBits { get { return 24; } }
        public static ushort ErrorModeRecTimer { get { return 25; } }
        public static ushort RelayEnergizedMode { get { return 26; } }
        /// <summary>
        /// This is a separate number, 27, not the same value as PidcSrev at 0.
        /// </summary>
        public static ushort PidcSrevCopy { get { return 27; } }
        public static ushort FWRvMode420 { get { return 28; } }
        public static ushort RelayFlowTempMode { get { return 29; } }
        public static ushort TempSetPoint1 { get { return 30; } }
        public static ushort TempSetPoint2 { get { return 31; } }
        public static ushort FlowSetPoint1 { get { return 32; } }
        public static ushort FlowSetPoint2 { get { return 33; } }
        public static ushort DeadBand1 { get { return 34; } }
        public static ushort DeadBand2 { get { return 35; } }
        public static ushort DelayTimerR1OffOn { get { return 36; } }
        public static ushort DelayTimerR2OffOn { get { return 37; } }
        public static ushort Range { get { return 38; } }
        public static ushort HeaterPower { get { return 39; } }
        public static ushort LedPointer100 { get { return 40; } }
        public static ushort LedPointer0 { get { return 41; } }
        public static ushort ErrorLogPointer { get { return 42; } }
        public static ushort DelayTimerR1OnOff { get { return 43; } }
        public static ushort DelayTimerR2OnOff { get { return 44; } }
        public static ushort ErrorLogEntries { get { return 45; } }
        /// <summary>
        /// The second block starts at 512 and runs without gaps up to Delta at 534.
        /// </summary>
        public static ushort AD0 { get { return 512; } }
        public static ushort AD1 { get { return 513; } }
        public static ushort AD2 { get { return 514; } }
        public static ushort CurrentHeaterPower { get { return 515; } }
        public static ushort Mode { get { return 516; } }
        public static ushort Temperature { get { return 517; } }
        public static ushort LEDa0 { get { return 518; } }
        public static ushort LEDa1 { get { return 519; } }
        public static ushort LEDi0 { get { return 520; } }
        public static ushort LEDi1 { get { return 521; } }
        public static ushort ABS1P { get { return 522; } }
        public static ushort ABS1M { get { return 523; } }
        public static ushort ABS2P { get { return 524; } }
        public static ushort ABS2M { get { return 525; } }
        public static ushort LEDaSPAN { get { return 526; } }
        public static ushort BCoils { get { return 527; } }
        /// <summary>
        /// AT1 and AT2 each take two consecutive numbers, 528–529 and 530–531, which is why RTD1
        /// starts at 532.
        /// </summary>
        public static ushort[] AT1 { get { return new ushort[] { 528, 529 }; } }
        public static ushort[] AT2 { get { return new ushort[] { 530, 531 }; } }
        public static ushort RTD1 { get { return 532; } }
        public static ushort RTD2 { get { return 533; } }
        public static ushort Delta { get { return 534; } }
    }
}

/*
 * Holds per-item state: disable flags per channel, byte-sized disable and failure counters, the
 * last jump module index, a list of average play times, and a holiday index starting at -1.
 */
using Talmenix.Uno;
using System.Collections.Generic;

namespace Talmenix.Uno.UniApi.DataConvert
{
    public class SelfADUniData
    {
        [BBJsonIgnore]
        public bool normalChannelDisabled;
        [BBJsonIgnore]
        public bool installChannelDisabled;
        [BBJsonIgnore]
        public bool updateChannelDisabled;
        /// <summary>
        /// These byte counters hold 0 to 255; incrementing past 255 wraps to 0 in unchecked C#
        /// arithmetic.
        /// </summary>
        public byte installChannelDisableTimes;
        public byte updateChannelDisableTimes;
        public byte installFailTimes;
        public byte updateFailTimes;
        [BBJsonIgnore]
        public byte jumpFailTimes;
        public short lastJumpModuleIndex;
        public List<float> averagePlayTimes = new List<float>();
        public int holidayIndex = -1;
    }
}

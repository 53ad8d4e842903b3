using System;

namespace SCLR.Client.Classes
{
    /// <summary>
    /// One row of the fight list: a fight's start and end and the names involved.
    /// </summary>
    public class RangeSelectorStruct
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Caption { get; set; }

        public DateTime DisplayStart
        {
            get { return Start; }
        }

        public DateTime DisplayEnd
        {
            get { return End; }
        }
    }
}

// Stand-in for the maker's DTM.CloudFlex library, which can't be had: only what memo_plus calls.
using System.Collections.Generic;
using DTM.CloudFlex.Models;

namespace DTM.CloudFlex.Models.Receivers.Controllers
{
    /// <summary>
    /// Plain data holders; the six empty subclasses differ only in type name, which the stub backup
    /// writer records.
    /// </summary>
    public class ReceiverController
    {
        public int Position { get; set; }
        public string SerialNumber { get; set; }
        public string Description { get; set; }
        public bool IsActivated { get; set; }
        public List<ReceiverControllerButton> Buttons { get; set; } = new List<ReceiverControllerButton>();
    }

    public class ReceiverControllerButton
    {
        public int Number { get; set; }
        public List<ReceiverChannel> Channels { get; set; } = new List<ReceiverChannel>();
    }

    public class Standard : ReceiverController { }
    public class Hex : ReceiverController { }
    public class MotionPlus : ReceiverController { }
    public class Standard433 : ReceiverController { }
    public class Mix : ReceiverController { }
    public class Default : ReceiverController { }
}

// Stand-in for the maker's DTM.CloudFlex library, which can't be had: only what memo_plus calls.
using System.Collections.Generic;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace DTM.CloudFlex.Models
{
    public class ReceiverChannel
    {
        public int Number { get; set; }
    }
}

namespace DTM.CloudFlex.Models.Receivers
{
    public class Receiver
    {
        public long Id { get; set; }
        public string Description { get; set; }
        public List<ReceiverController> Controllers { get; set; }
    }

    public class Flex868 : Receiver
    {
    }
}

using Newtonsoft.Json;
using System.Linq;

namespace CydeRex.Store
{
    /// <summary>
    /// Represents the JSON object returned from the order submission endpoint arctype.aspx.
    /// These are the fields of interest returned by OMS 5.1.
    /// See the OMS 5 technical manual for the complete set of fields.
    /// </summary>
    public class Oms5SubmitOrderResponse
    {
        /// <summary>
        /// Each field is filled only when the response JSON carries a value for it; a field the
        /// endpoint leaves out keeps the default of its type.
        /// </summary>
        public decimal cube { get; set; }

        public string orders { get; set; }

        public string confirmationNum { get; set; }

        public string callbackNum { get; set; }

        public string message { get; set; }

        public string pieces { get; set; }

        public decimal weight { get; set; }

        public string lineItems { get; set; }

        public string leadRtlOrderId { get; set; }

        /// <summary>
        /// This is null when the response has no problems entry, so check for null before reading
        /// Count or Length.
        /// </summary>
        public string[] problems { get; set; }

        /// <summary>
        /// "success" or "failure", presumably.
        /// </summary>
        public string result { get; set; }
    }

    /// <summary>
    /// Encapsulates the given Oms5SubmitOrderResponse, with a convenience flag for Success
    /// </summary>
    /// <remarks>
    /// The CydeRex order entry UI needs more than just success or failure.  This class exists to wrap
    /// the OMS 5.1 shortcomings with a better object.
    /// </remarks>
    public class SubmitOrderResult
    {
        /// <summary>
        /// Convenience flag to provide the calling code with a flag to know if the order was accepted.
        /// </summary>
        /// <remarks>
        /// Check <see cref="FriendlyMessage"/> for what OMS 5.1 considers success or failure criteria.
        /// </remarks>
        public bool OrderAccepted { get; set; }

        /// <summary>
        /// The raw response received from the endpoint.  Included in the result object for 
        /// debug and admin purposes.
        /// </summary>
        public string RawResponse { get; set; }

        /// <summary>
        /// Convenience message which makes sense of the
        /// response returned by an OMS Order submission.
        /// </summary>
        /// <remarks>
        /// OMS 5 returns an awful lot of null values as part of its response.  Turns out that some of
        /// the response object fields that are null indicate a failure, but visa versa is also true (some
        /// null fields indicate success).  This might change in OMS 5.2.
        /// </remarks>
        public string FriendlyMessage { get; set; }

        /// <summary>
        /// A wrapper object round <see cref="CydeRex.Store.Oms5SubmitOrderResponse"/>, with a convenience flag.
        /// </summary>
        /// <remarks>
        /// The response object returned by OMS 5 turns out to be missing a lot of information that CydeRex
        /// needs, notably indication of if the order was successful or not.  This littl wrapper object allows
        /// for the raw object received from the OMS call to exist separate from "is this a failure or not" 
        /// data collected as part of the CydeRex service call.
        /// </remarks>
        public Oms5SubmitOrderResponse Response { get; set; }
    }
}

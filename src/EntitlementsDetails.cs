/*
 * Data contract describing one entitlement: its id, name, status text, quantity, end and grace
 * dates, edition, optional reserving CDF and linked cloud files.
 */
using System;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract]
    public class EntitlementsDetails
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int Quantity { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public DateTime? GracePeriodEndDate { get; set; }

        [DataMember]
        public string ProductEdition { get; set; }

        /// <summary>
        /// Null when no CDF id is reserved. This is distinct from a reservation by id 0.
        /// </summary>
        [DataMember]
        public int? ReservedByCDFId { get; set; }

        [DataMember]
        public ListOfCloudFilesType ListOfCloudFiles { get; set; }

        /// <summary>
        /// Starts the cloud file list empty for instances built in code. DataContractSerializer
        /// does not run constructors, so a deserialized instance gets the list only from the
        /// payload.
        /// </summary>
        public EntitlementsDetails()
        {
            ListOfCloudFiles = new ListOfCloudFilesType();
        }
    }
}

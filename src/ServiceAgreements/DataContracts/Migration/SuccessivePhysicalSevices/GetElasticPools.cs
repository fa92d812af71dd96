using System.Collections.Generic;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    /// <summary>
    /// Represents the <see cref="GetElasticPoolsResponse" /> Data Contract.
    /// </summary>
    public class GetElasticPoolsResponse
    {
        public IList<long> ElasticPoolIds { get; set; }
    }
}

/*
 * Collection contract so a list of CloudFile serializes as a plain repeated collection rather than
 * as an object with members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [CollectionDataContract]
    public class ListOfCloudFilesType : List<CloudFile>
    {
    }
}

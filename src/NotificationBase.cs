/*
 * Abstract base that lets any notification round-trip through a byte array using
 * DataContractSerializer. ToByteArray writes the runtime type, and FromByteArray must be given
 * that same concrete type to read it back.
 */
using System.IO;
using System.Runtime.Serialization;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.DataContracts
{
    [DataContract(Namespace = "http://vendor.example/Collaboration/2011/03")]
    public abstract class NotificationBase
    {
        /// <summary>
        /// Serializes the notification into a byte array.
        /// </summary>
        public byte[] ToByteArray()
        {
            using (var stream = new MemoryStream())
            {
                // Uses GetType() rather than the base type, so members declared on the derived
                // notification are written too.
                var serialiser = new DataContractSerializer(this.GetType());
                serialiser.WriteObject(stream, this);

                // ToArray copies the buffer out, so the returned bytes stay valid after the using
                // block disposes the stream.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Deserializes a byte array into a notification.
        /// </summary>
        public static T FromByteArray<T>(byte[] bytes)
        {
            // A null array makes the MemoryStream constructor throw ArgumentNullException before
            // any reading starts.
            using (var stream = new MemoryStream(bytes))
            {
                var serialiser = new DataContractSerializer(typeof(T));
                // The cast to T succeeds only when T matches the serialized root. A mismatched
                // type or bad bytes make ReadObject throw.
                return (T)serialiser.ReadObject(stream);
            }
        }
    }
}

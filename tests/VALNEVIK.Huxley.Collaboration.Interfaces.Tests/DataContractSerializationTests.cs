/*
 * Checks that every concrete data-contract class in the contracts assembly survives a write, read
 * and write cycle through both the XML and the JSON data-contract serializers. ContractTypes
 * gathers candidates from two sources: types marked with DataContractAttribute, and every type
 * reachable from the parameters and return values of the operation-contract methods that
 * ServiceContractTests.ServiceContracts finds. Unwrap digs those types out of arrays and generics.
 * NewInstance builds a default object for each type, and RoundTrip compares the first and second
 * serialized text. Failures are collected per type rather than thrown, so one run reports every
 * broken type at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Text;
using Xunit;

namespace VALNEVIK.Huxley.Collaboration.Interfaces.Tests
{
    public class DataContractSerializationTests
    {
        /// <summary>
        /// Recurses through the element types of arrays, pointers and by-ref parameters, and
        /// through generic arguments. For a generic type the arguments come first, followed by the
        /// constructed type itself: List&lt;Foo[]&gt; yields Foo, then List&lt;Foo[]&gt;. An array
        /// contributes only its element type, and a plain type yields itself.
        /// </summary>
        private static IEnumerable<Type> Unwrap(Type type)
        {
            if (type.HasElementType)
            {
                return Unwrap(type.GetElementType());
            }

            if (type.IsGenericType)
            {
                return type.GetGenericArguments().SelectMany(Unwrap).Concat(new[] { type });
            }

            return new[] { type };
        }

        private static IEnumerable<Type> ContractTypes()
        {
            var assembly = typeof(ICloudDiagnosticsService).Assembly;
            var operationTypes = ServiceContractTests.ServiceContracts()
                .SelectMany(c => c.GetMethods())
                .Where(m => m.IsDefined(typeof(OperationContractAttribute), false))
                .SelectMany(m => m.GetParameters().Select(p => p.ParameterType).Concat(new[] { m.ReturnType }))
                .SelectMany(Unwrap);
            // Only closed, concrete classes defined in the contracts assembly remain. Framework
            // types picked up from signatures (string, Guid, List<T>), interfaces, enums, structs,
            // abstract classes and open generics are dropped, and Distinct removes types found
            // both by attribute and by signature.
            return assembly.GetTypes().Where(t => t.IsDefined(typeof(DataContractAttribute), false))
                .Concat(operationTypes)
                .Where(t => t.Assembly == assembly && t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters)
                .Distinct();
        }

        /// <summary>
        /// A public parameterless constructor is used when there is one, so field initialisers run.
        /// Otherwise the object is created without running any constructor, and every field keeps
        /// its default value.
        /// </summary>
        private static object NewInstance(Type type)
        {
            return type.GetConstructor(Type.EmptyTypes) != null
                ? Activator.CreateInstance(type)
                : FormatterServices.GetUninitializedObject(type);
        }

        private static string RoundTrip(XmlObjectSerializer serializer, object value)
        {
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                var written = Encoding.UTF8.GetString(stream.ToArray());
                // Rewinds so ReadObject parses exactly the bytes just written.
                stream.Position = 0;
                var read = serializer.ReadObject(stream);
                using (var again = new MemoryStream())
                {
                    // Writing the deserialized copy again and comparing the text catches members
                    // that are written but lost or altered on read.
                    serializer.WriteObject(again, read);
                    Assert.Equal(written, Encoding.UTF8.GetString(again.ToArray()));
                }
                return written;
            }
        }

        [Fact]
        public void EveryContractTypeRoundTripsThroughBothSerializers()
        {
            var failures = ContractTypes().Select(type =>
            {
                try
                {
                    // Creation failures, such as a constructor that throws, are reported in the
                    // same way as serialization failures.
                    var value = NewInstance(type);
                    RoundTrip(new DataContractSerializer(type), value);
                    RoundTrip(new DataContractJsonSerializer(type), value);
                    return null;
                }
                catch (Exception e)
                {
                    return type.FullName + ": " + e.Message;
                }
            }).Where(f => f != null).ToList();

            Assert.Empty(failures);
        }
    }
}

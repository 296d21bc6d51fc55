using System;
using System.Runtime.Serialization.Json;

namespace Model
{
    /// <summary>
    /// Reads one JSON message of the contract named by the first argument from standard input and
    /// writes it back to standard output as the contract puts it on the wire.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            var serializer = new DataContractJsonSerializer(typeof(PlaceInfo).Assembly.GetType("Model." + args[0], true));
            var output = Console.OpenStandardOutput();
            serializer.WriteObject(output, serializer.ReadObject(Console.OpenStandardInput()));
            output.WriteByte((byte)'\n');
        }
    }
}

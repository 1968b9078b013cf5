using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Evritra.Modern.Contracts.Fan.Example
{
    /// <summary>
    /// With no argument, prints the names that ContractConstants.Get holds. With a data type name,
    /// reads a document of that type from standard input and writes back what the library read.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var constants = ContractConstants.Get;
            var properties = typeof(ContractConstants).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var dataTypes = properties.Where(property => property.Name.StartsWith("DataType")).Select(property => (string)property.GetValue(constants)).ToArray();
            if (args.Length == 0)
            {
                foreach (var property in properties)
                {
                    Console.WriteLine("{0}: {1}", property.Name, property.GetValue(constants));
                }

                return 0;
            }

            if (!dataTypes.Contains(args[0]))
            {
                Console.Error.WriteLine("Unknown data type. Data types: " + string.Join(", ", dataTypes));
                return 1;
            }

            var type = typeof(ContractConstants).Assembly.GetType(typeof(ContractConstants).Namespace + "." + args[0]);
            var serializer = new XmlSerializer(type);
            serializer.Serialize(Console.Out, serializer.Deserialize(Console.In));
            Console.WriteLine();
            return 0;
        }
    }
}

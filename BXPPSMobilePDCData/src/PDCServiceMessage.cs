using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;

namespace BXPPSMobilePDCServices
{
    /// <summary>
    /// How a call of <see cref="IPDCServices"/> travels between client and server: the method's
    /// name, then its arguments (all but the request context) and its result, each written by
    /// DataContractSerializer as the type the contract declares.
    /// </summary>
    public static class PDCServiceMessage
    {
        /// <summary>
        /// An unknown name yields null, and an overloaded name makes GetMethod throw, so contract
        /// methods must not be overloaded.
        /// </summary>
        public static MethodInfo GetMethod(string name)
        {
            return typeof(IPDCServices).GetMethod(name);
        }

        private static Type[] ArgumentTypes(MethodInfo method)
        {
            // The first parameter is the request context and never travels, so args hold the
            // remaining parameters in declaration order.
            return method.GetParameters().Skip(1).Select(p => p.ParameterType).ToArray();
        }

        public static void WriteArguments(Stream stream, MethodInfo method, object[] args)
        {
            Write(stream, ArgumentTypes(method), args);
        }

        public static object[] ReadArguments(Stream stream, MethodInfo method)
        {
            return Read(stream, ArgumentTypes(method));
        }

        public static void WriteResult(Stream stream, MethodInfo method, object result)
        {
            // A void result still writes an empty Message, even though ReadResult reads nothing
            // for it.
            if (method.ReturnType == typeof(void)) Write(stream, new Type[0], new object[0]);
            else Write(stream, new[] { method.ReturnType }, new[] { result });
        }

        public static object ReadResult(Stream stream, MethodInfo method)
        {
            if (method.ReturnType == typeof(void)) return null;
            return Read(stream, new[] { method.ReturnType })[0];
        }

        private static void Write(Stream stream, Type[] types, object[] values)
        {
            // Passing false for ownsStream leaves the caller's stream open after the writer is
            // disposed.
            using (XmlDictionaryWriter writer = XmlDictionaryWriter.CreateTextWriter(stream, System.Text.Encoding.UTF8, false))
            {
                writer.WriteStartElement("Message");
                for (int i = 0; i < types.Length; i++)
                    new DataContractSerializer(types[i], "Value" + i, "").WriteObject(writer, values[i]);
                writer.WriteEndElement();
            }
        }

        private static object[] Read(Stream stream, Type[] types)
        {
            // Max quotas lift the reader's default limits on message size and depth.
            using (XmlDictionaryReader reader = XmlDictionaryReader.CreateTextReader(stream, XmlDictionaryReaderQuotas.Max))
            {
                reader.MoveToContent();
                // IsEmptyElement must be read before ReadStartElement moves past the element,
                // because an empty Message (zero values) has no end tag to consume.
                bool empty = reader.IsEmptyElement;
                reader.ReadStartElement("Message");
                object[] values = new object[types.Length];
                for (int i = 0; i < types.Length; i++)
                {
                    // MoveToContent skips the whitespace that can appear between value elements.
                    reader.MoveToContent();
                    values[i] = new DataContractSerializer(types[i], "Value" + i, "").ReadObject(reader);
                }
                if (!empty) { reader.MoveToContent(); reader.ReadEndElement(); }
                return values;
            }
        }
    }
}

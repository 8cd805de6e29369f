/*
 * Converts objects to and from three forms: binary bytes through BinaryFormatter, with optional
 * zlib compression via Zip at level 6; indented XML text via XmlSerializer; and indented JSON via
 * Json.NET. Each form has a full method and shorter overloads that fill in defaults: compression
 * on for binary, no locking for XML, and no property filters for JSON. All members are static and
 * each call builds its own formatter or serializer, so calls share no state. Objects implementing
 * ILockable can be locked while they are written to XML and unlocked after they are read back.
 */
#region " Imports "
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using Newtonsoft.Json;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    public class BaseSerializers
    {
        #region " Methods "
        /// <summary>
        /// De-Serializes an object from the provided byte array
        /// </summary>
        public static Object BinaryDeserialize(byte[] p_byte, bool p_useCompression)
        {
            BinaryFormatter t_binaryFormatter;
            byte[] t_byte;

            // Decompression runs before parsing without checking the data, so bytes must be read
            // with the same compression flag they were written with.
            if (p_useCompression == true)
            {
                t_byte = Weldetra.Framework.Zip.Decompress(p_byte);
            }
            else
            {
                t_byte = p_byte;
            }

            MemoryStream t_memoryStream = new MemoryStream(t_byte);
            t_binaryFormatter = new BinaryFormatter();
            // Simple style records type names without assembly version details, so the stored type
            // can still be resolved when the assembly version differs.
            t_binaryFormatter.AssemblyFormat = FormatterAssemblyStyle.Simple;
            Object t_return = (Object)t_binaryFormatter.Deserialize(t_memoryStream);

            // BinarySerialize refuses null, so a null result here is reported as a BaseException
            // instead of being returned.
            if (t_return == null)
            {
                throw new BaseException("Error de-serializing object");
            }

            return t_return;
        }
        /// <summary>
        /// Defaults to compression on, which matches the default of BinarySerialize(Object).
        /// </summary>
        public static Object BinaryDeserialize(byte[] p_byte)
        {
            return BinaryDeserialize(p_byte, true);
        }

        /// <summary>
        /// Serializes an object to a byte array
        /// </summary>
        public static byte[] BinarySerialize(Object p_object, bool p_useCompression)
        {
            byte[] t_return = null;

            // Null is rejected before any stream is created, so no empty payload is ever produced.
            if (p_object == null)
            {
                throw new BaseException("No object to serialize (NULL Exception).");
            }

            MemoryStream t_memoryStream;
            BinaryFormatter t_binaryFormatter = new BinaryFormatter();
            t_binaryFormatter.AssemblyFormat = FormatterAssemblyStyle.Simple;

            t_memoryStream = new MemoryStream();
            t_binaryFormatter.Serialize(t_memoryStream, p_object);
            t_return = t_memoryStream.ToArray();

            if (p_useCompression == true)
            {
                // Only the finished serialized bytes are compressed, which is the reverse of the
                // order used in BinaryDeserialize.
                return Weldetra.Framework.Zip.Compress(t_return, Ionic.Zlib.CompressionLevel.Level6);
            }
            else
            {
                return t_return;
            }
        }
        /// <summary>
        /// Compression defaults to true, so output from this overload must be read with
        /// BinaryDeserialize(byte[]) or with the flag set to true.
        /// </summary>
        public static byte[] BinarySerialize(Object p_object)
        {
            return BinarySerialize(p_object, true);
        }

        public static string XMLSerialize(Object p_object)
        {
            return XMLSerialize(p_object, false);
        }

        public static string XMLSerialize(Object p_object, bool p_lockBeforeSerializing)
        {
            MemoryStream t_memoryStream = new MemoryStream();
            XmlWriterSettings t_xmlSettings = new XmlWriterSettings();

            t_xmlSettings.Indent = true;
            t_xmlSettings.Encoding = System.Text.Encoding.UTF8;
            t_xmlSettings.NewLineChars = System.Environment.NewLine;
            // Replace rewrites line breaks inside text values to the NewLineChars set above.
            t_xmlSettings.NewLineHandling = NewLineHandling.Replace;

            // The lock is taken only when the flag is set and the object is ILockable, and the
            // unlock below applies the same test, so the two calls stay paired.
            if ((p_lockBeforeSerializing == true) && (p_object is ILockable))
            {
                ((ILockable)p_object).LockObject();
            }

            string t_return;
            using (System.IO.StringWriter t_stringWriter = new System.IO.StringWriter())
            {
                using (XmlWriter t_xmlWriter = XmlWriter.Create(t_stringWriter, t_xmlSettings))
                {
                    XmlSerializer t_xmlSerializer = new XmlSerializer(p_object.GetType());
                    t_xmlSerializer.Serialize(t_xmlWriter, p_object);
                    t_xmlWriter.Close();
                }
                // The text is read only after the inner using has disposed the XmlWriter, which
                // ensures its buffered output has reached the StringWriter.
                t_return = t_stringWriter.ToString();

                t_stringWriter.Close();
            }

            if ((p_lockBeforeSerializing == true) && (p_object is ILockable))
            {
                ((ILockable)p_object).UnlockObject();
            }

            return t_return;
        }

        public static Object XMLDeserialize(string p_xml, Type p_objectType)
        {
            return XMLDeserialize(p_xml, p_objectType, false);
        }

        public static Object XMLDeserialize(string p_xml, Type p_objectType, bool p_unlockAfterDeserializing)
        {
            XmlSerializer t_xmlSerializer = new XmlSerializer(p_objectType);
            Object t_return = null;
            using (System.IO.StringReader t_stringReader = new System.IO.StringReader(p_xml))
            {
                using (XmlTextReader t_xmlTextReader = new XmlTextReader(t_stringReader))
                {
                    // With no resolver set, external resources referenced by the XML, such as
                    // DTDs, are not fetched while it is read.
                    t_xmlTextReader.XmlResolver = null;
                    t_return = t_xmlSerializer.Deserialize(t_xmlTextReader);
                }
            }

            // Unlocking runs only when the flag is set and the result implements ILockable; other
            // results are returned as they are.
            if ((p_unlockAfterDeserializing == true) && (t_return is ILockable))
            {
                ((ILockable)t_return).UnlockObject();
            }

            return t_return;
        }

        public static String JsonSerialize(Object p_object)
        {
            return JsonSerialize(p_object, null, null);
        }

        public static String JsonSerialize(Object p_object, List<string> p_excludePropertyNames, List<string> p_includePropertyNames)
        {
            // The exclude and include lists go straight to JsonContractResolver; the short
            // overload passes null for both.
            return JsonConvert.SerializeObject(p_object, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings { ContractResolver = new JsonContractResolver(p_excludePropertyNames, p_includePropertyNames) });
        }

        public static Object JsonDeserialize(String p_json, Type p_objectType)
        {
            object t_return = JsonConvert.DeserializeObject(p_json, p_objectType);
            return t_return;
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Weldetra.Framework.BaseObjects
{
	using Ionic.Zlib;




	/// <summary>
	/// This collection object is a specialized system.collections.generic.dictionary
	/// where the raw object is converted into a byte() and deflate compressed.
	/// </summary>
	/// <typeparam name="TKey">The type of object that key is</typeparam>
	/// <typeparam name="T">The type of object you are wrapping</typeparam>
	/// <remarks></remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class BaseCompressedDictionary<TKey, T> : System.Collections.Generic.Dictionary<TKey, byte[]>
	{

		#region Constructors

		/// <summary>
		/// New Generic Collection with the default compression level BestSpeed.
		/// Change the CompressionLevel Property
		/// </summary>
		/// <remarks></remarks>
		public BaseCompressedDictionary()
		{
		}

		/// <summary>
		/// New Generic Collection.  Defines the compressionLevel.
		/// </summary>
		/// <param name="p_compressionLevel">Compression Level.  
		/// Choose between None, BestSpeed, Default and BestCompression</param>
		/// <remarks></remarks>
		public BaseCompressedDictionary(CompressionLevel p_compressionLevel)
		{
			CompressionLevel = p_compressionLevel;
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks></remarks>
		protected BaseCompressedDictionary(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// These keys must match those written in GetObjectData, or previously serialized
			// dictionaries can no longer be read.
			m_compressionlevel = (CompressionLevel)info.GetInt32("BaseCompressedDictionary.CompressionLevel");
			m_compressedBytes = info.GetInt64("BaseCompressedDictionary.CompressedBytes");
			m_uncompressedBytes = info.GetInt64("BaseCompressedDictionary.UncompressedBytes");
		}

		/// <summary>
		/// Adds the compression settings and counters to the serialized data.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks></remarks>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("BaseCompressedDictionary.CompressionLevel", (int)m_compressionlevel);
			info.AddValue("BaseCompressedDictionary.CompressedBytes", m_compressedBytes);
			info.AddValue("BaseCompressedDictionary.UncompressedBytes", m_uncompressedBytes);
		}

		#endregion


		#region Properties & Variables

		private CompressionLevel m_compressionlevel = CompressionLevel.BestSpeed;
		/// <summary>
		/// Compression level to use, defaults to BestSpeed (fastest)
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public CompressionLevel CompressionLevel
		{
			get { return m_compressionlevel; }
			set { m_compressionlevel = value; }
		}


		private long m_compressedBytes = 0;
		/// <summary>
		/// Total Bytes in the Compressed form
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public long CompressedBytes
		{
			get { return m_compressedBytes; }
		}


		private long m_uncompressedBytes = 0;
		/// <summary>
		/// Uncompressed total bytes
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public long UncompressedBytes
		{
			get { return m_uncompressedBytes; }
		}


		/// <summary>
		/// Ratio of compressed bytes to uncompressed bytes
		/// </summary>
		/// <returns></returns>
		/// <remarks></remarks>
		public decimal CompressionRatio
		{
			get
			{
				// Zero until anything has been serialized, which avoids dividing by zero.
				if (m_uncompressedBytes > 0)
				{
					// Percentage saved, to two places: 400 compressed of 1000 uncompressed gives
					// (1 - 0.4) * 100 = 60.00. It goes negative when the output is larger than the
					// input.
					return Math.Round((1M - ((decimal)m_compressedBytes / (decimal)m_uncompressedBytes)) * 100, 2);
				}
				else
				{
					return 0;
				}
			}
		}

		#endregion






		#region Type based methods

		/// <summary>
		/// Add object to collection
		/// </summary>
		/// <param name="key"></param>
		/// <param name="obj"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public void Add(TKey key, T obj)
		{
			if (obj == null)
			{
				throw new BaseException("Object set to nothing (null)");
			}

			// Serializing also adds to the byte counters, and the counts stay even when base.Add
			// then throws for a duplicate key.
			byte[] realObj = Serialize(obj);


			base.Add(key, realObj);

		}


		/// <summary>
		/// Tests if collection contains this object based upon its current state
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool ContainsValue(T obj)
		{
			if (obj == null)
			{
				throw new BaseException("Object set to nothing (null)");
			}



			// Matching is by compressed bytes. Equal objects match only if they serialize
			// identically and were compressed at the same CompressionLevel.
			byte[] ex = Serialize(obj);

			foreach (byte[] value in this.Values)
			{
				if (value != null && value.SequenceEqual(ex))
				{
					return true;
				}
			}

			return false;

		}


		/// <summary>
		/// List of Decompressed items in the collection
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public System.Collections.Generic.List<T> Items
		{
			get
			{
				// Entries holding null bytes, or deserializing to null, are left out, so the list
				// can be shorter than Count.
				System.Collections.Generic.List<T> merchants = new System.Collections.Generic.List<T>();

				foreach (TKey key in this.Keys)
				{
					AddDecompressedItem(ref merchants, key);
				}

				return merchants;
			}
		}


		/// <summary>
		/// Adds decompressed object from key to the collection 
		/// </summary>
		/// <param name="p_collection"></param>
		/// <param name="key"></param>
		/// <remarks></remarks>
		private void AddDecompressedItem(ref List<T> p_collection, TKey key)
		{
			byte[] cimage = base[key];

			if ((cimage != null))
			{
				T item = Deserialize(cimage);

				if ((item != null))
				{
					p_collection.Add(item);
				}
			}
		}

		#endregion






		#region Default indexer initializer


		/// <summary>
		/// Indexer for collection.  Allows accessing this collection in the standard index method
		/// </summary>
		/// <param name="p_key"></param>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public new T this[TKey p_key]
		{
			get
			{
				// An absent key makes base[p_key] throw KeyNotFoundException; default(T) comes
				// back only for a key that holds null bytes.
				byte[] ex = base[p_key];

				if (ex != null)
				{

					return Deserialize(ex);
				}
				else
				{
					return default(T);
				}
			}
			set
			{
				// Null is refused, as in Add, so every stored value can be deserialized again.
				if (value == null)
				{
					throw new BaseException("Object set to nothing (null)");
				}


				byte[] ex = Serialize(value);
				base[p_key] = ex;

			}
		}


		#endregion




		#region Private functions


		/// <summary>
		/// Decompresses and deserializes an object
		/// </summary>
		/// <param name="p_byte"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private T Deserialize(byte[] p_byte)
		{
			//Decompress the bytes
			byte[] lclByte = Zip.Decompress(p_byte);


			MemoryStream lclstream = new MemoryStream(lclByte);
			BinaryFormatter lclformatter = new BinaryFormatter();

			// The cast throws InvalidCastException if bytes of another type were stored through
			// the inherited byte[] members.
			return (T)lclformatter.Deserialize(lclstream);

		}


		/// <summary>
		/// Serializes and compresses an object
		/// </summary>
		/// <param name="p_obj"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		private byte[] Serialize(T p_obj)
		{
			byte[] ser = null;
			byte[] com;

			try
			{
				//Serialize the object into a byte()
				MemoryStream lclstream = new MemoryStream();

				// BinaryFormatter needs T and everything it references to be marked Serializable,
				// or it throws SerializationException.
				BinaryFormatter lclformatter = new BinaryFormatter();
				lclformatter.Serialize(lclstream, p_obj);

				ser = lclstream.ToArray();
			}
			catch (Exception e)
			{
				throw e;
			}

			//Compress the serialized object
			com = Zip.Compress(ser, this.CompressionLevel);

			// These totals grow on every Serialize call, including ContainsValue and overwrites,
			// and never shrink on removal. They measure bytes processed, not bytes currently held.
			m_uncompressedBytes = m_uncompressedBytes + ser.Length;
			m_compressedBytes = m_compressedBytes + com.Length;

			return com;
		}

		#endregion


	}
}

/*
 * Groups string-keyed parameter tables with a list of data formats. Callers fill both through the
 * exposed live collections, and Clear empties them together.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.TypeDefinitions.CodeGenerator
{
	public sealed class DSPParameterTables
	{
		/// <summary>
		/// Each inner SortedDictionary yields its entries in ascending uint key order when
		/// enumerated, whatever order they were added in.
		/// </summary>
		private readonly IDictionary<string, SortedDictionary<uint, DSPParameterInfo>> dspParameterTableCollection;

		private readonly ICollection<EDataFormat> dataFormats;

		public IDictionary<string, SortedDictionary<uint, DSPParameterInfo>> DSPParameterTableCollection => dspParameterTableCollection;

		public ICollection<EDataFormat> DataFormats => dataFormats;


		public void Clear()
		{
			DSPParameterTableCollection.Clear();
			DataFormats.Clear();
		}

		public DSPParameterTables()
		{
			dspParameterTableCollection = new Dictionary<string, SortedDictionary<uint, DSPParameterInfo>>();
			dataFormats = new Collection<EDataFormat>();
		}
	}
}

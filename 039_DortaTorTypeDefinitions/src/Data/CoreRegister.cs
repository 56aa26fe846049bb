namespace DortaTor.TypeDefinitions.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	public class CoreRegister : ICoreRegister
	{
		/// <summary>
		/// Name of Register
		/// </summary>
		private readonly string registerName;

		/// <summary>
		/// Property Values of Register
		/// </summary>
		private readonly ICollection<IRegisterProperty> propertyValues;

		/// <summary>
		/// Address across which the data is communicated
		/// </summary>
		private readonly object address;

		/// <summary>
		/// Dynamic update of the register
		/// </summary>
		private readonly bool isDynamicUpdate;

		/// <summary>
		/// CoreRegister
		/// </summary>
		/// <param name="registerName"></param>
		/// <param name="propertyValues"></param>
		/// <param name="address"></param>
		/// <param name="isDynamicUpdate"></param>
		public CoreRegister(string registerName, System.Collections.ObjectModel.Collection<IRegisterProperty> propertyValues, object address, bool isDynamicUpdate)
		{
			this.registerName = registerName;
			this.propertyValues = propertyValues;
			this.address = address;
			this.isDynamicUpdate = isDynamicUpdate;
		}

		#region Properties

		public string Name
		{
			get { return this.registerName; }
		}

		public ICollection<IRegisterProperty> Properties
		{
			get { return this.propertyValues; }
		}

		public object Address
		{
			get { return this.address; }
		}

		public bool IsDynamicUpdate
		{
			get { return this.isDynamicUpdate; }
		}

		#endregion
		#region Methods

		/// <summary>
		/// Returns the concatenated value of all the properties
		/// </summary>
		/// <returns></returns>
		public ICollection<byte> GetValue()
		{
			uint result = 0;
			int shiftSize = 0;

			foreach (var property in this.Properties)
			{
				uint bitMask = 0;
				for (int i = 0; i < property.BitLength; i++)
				{
					// Each pass adds one low set bit, giving a mask of BitLength bits.
					bitMask = (bitMask << 0x01) | 0x01;
				}

				uint bitvalue = 0;
				// BitValue comes from BitConverter.GetBytes, low byte first, so it is read from the end.
				foreach (var bit in property.BitValue.Reverse())
				{
					bitvalue = (bitvalue << 0x08) + bit;
				}

				// The shift uses this property's own length.
				shiftSize = property.BitLength;

				result = (result << shiftSize) + (bitvalue & bitMask);
			}

			return BitConverter.GetBytes(result);
		}

		/// <summary>
		/// Updates the Properties
		/// </summary>
		/// <param name="PropertyName"></param>
		/// <param name="Value"></param>
		/// <returns></returns>
		public bool UpdateProperty(string PropertyName, object Value)
		{
			string PopertyName1 = PropertyName;
			bool bRes = false;
			// The name is split on "]" and the first two pieces are joined; a name with fewer than
			// two pieces throws IndexOutOfRangeException.
			string[] arResult = PopertyName1.Split(new string[] { "]" }, StringSplitOptions.RemoveEmptyEntries);
			PopertyName1 = arResult[0] + arResult[1]; 

			// Only the first property whose name matches is updated; no match returns false.
			var property = this.Properties.FirstOrDefault(x => x.Name == PopertyName1);

			if (property != null)
			{
				bRes = property.Update(Value);
			}
			return bRes;
		}
		#endregion Methods
	}
}

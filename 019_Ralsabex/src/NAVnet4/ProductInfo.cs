/*
 * Shows the IP address given at construction and the product information the native library
 * returns. The library call runs before any row is yielded, so pi is filled before its fields are
 * formatted. The call's return value, or its exception text, becomes the second row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralsabex.FarApi;
using Ralsabex.Wrapper;

using System.Net;
using DllAccess;

namespace NAVnet4
{
	/// <summary>
	/// Product information window: this unit's address and the product information the
	/// ProductInfo library holds for it.
	/// </summary>
	public class ProductInfo : ValueListForm
	{
		private IPAddress _ipAddress;

		public ProductInfo(IPAddress ipAddress)
			: base("Product Info", false)
		{
			_ipAddress = ipAddress;
		}

		protected override IEnumerable<string[]> ReadValues()
		{
			ProductInfoDllaccess.PRODUCTINFO pi = new ProductInfoDllaccess.PRODUCTINFO();
			string[] read = Row("PI_GetMyProductInfo", () => ProductInfoDllaccess.PI_GetMyProductInfo(ref pi).ToString());

			yield return new string[] { "IP Address", _ipAddress.ToString() };
			yield return read;
			// The bytes 0x0A, 0xFF give "0AFF"; a null uniqueID, like a null string field, shows
			// as empty.
			yield return new string[] { "Unique ID", pi.uniqueID == null ? "" : BitConverter.ToString(pi.uniqueID).Replace("-", "") };
			yield return new string[] { "Name", pi.name ?? "" };
			yield return new string[] { "Software Version", pi.softVer ?? "" };
			yield return new string[] { "Model Version", pi.modelVer ?? "" };
			yield return new string[] { "Serial No", pi.serialNo ?? "" };
		}
	}
}

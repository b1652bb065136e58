using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode.Entity
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/interface[@name='FormattedBarcodeDataMapper']"
	[Register ("io/lorvovo/sdk/barcode/entity/FormattedBarcodeDataMapper", "", "IO.Lorvovo.Sdk.Barcode.Entity.IFormattedBarcodeDataMapperInvoker")]
	public interface IFormattedBarcodeDataMapper : IJavaObject, IDisposable, IJavaPeerable, Java.IO.ISerializable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.entity']/interface[@name='FormattedBarcodeDataMapper']/method[@name='decodeFormattedData' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeItem']]"
		[Register ("decodeFormattedData", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)Lio/lorvovo/sdk/barcode/entity/BarcodeFormattedData;", "GetDecodeFormattedData_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler:IO.Lorvovo.Sdk.Barcode.Entity.IFormattedBarcodeDataMapperInvoker, Lorvovo.Barcode.SDK")]
		BarcodeFormattedData DecodeFormattedData (BarcodeItem barcodeItem);

	}
}

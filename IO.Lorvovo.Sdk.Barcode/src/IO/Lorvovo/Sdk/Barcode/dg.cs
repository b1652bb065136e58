using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using IO.Lorvovo.Sdk.Barcode.Entity;
using Java.Interop;
using Kotlin.Jvm.Functions;

namespace IO.Lorvovo.Sdk.Barcode {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']"
	[Register ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", "", "IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker")]
	public interface ILorvovoBarcodeDetector : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='detectFromBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("detectFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		BarcodeScanningResult DetectFromBitmap (global::Android.Graphics.Bitmap bitmap, int frameOrientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='detectFromJpeg' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("detectFromJpeg", "([BI)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromJpeg_arrayBIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		BarcodeScanningResult DetectFromJpeg (byte[] jpeg, int frameOrientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='detectFromNv21' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectFromNv21", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromNv21_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='detectFromNv21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect']]"
		[Register ("detectFromNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromNv21_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect finderRect);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='detectFromRgba' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("detectFromRgba", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromRgba_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		BarcodeScanningResult DetectFromRgba (byte[] img, int width, int height, int frameOrientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='enableBarcodeScan' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableBarcodeScan", "(Z)V", "GetEnableBarcodeScan_ZHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		void EnableBarcodeScan (bool barcodeScanEnabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='modifyConfig' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
		[Register ("modifyConfig", "(Lkotlin/jvm/functions/Function1;)V", "GetModifyConfig_Lkotlin_jvm_functions_Function1_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		void ModifyConfig (IFunction1 mutatingFunc);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode']/interface[@name='LorvovoBarcodeDetector']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.barcode.entity.BarcodeScannerConfig']]"
		[Register ("setConfig", "(Lio/lorvovo/sdk/barcode/entity/BarcodeScannerConfig;)V", "GetSetConfig_Lio_lorvovo_sdk_barcode_entity_BarcodeScannerConfig_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK")]
		void SetConfig (BarcodeScannerConfig config);

	}

}

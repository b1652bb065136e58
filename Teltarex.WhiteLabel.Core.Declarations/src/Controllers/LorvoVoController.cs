using Android.Graphics;
using System.IO;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core;
using IO.Lorvovo.Sdk;
using IO.Lorvovo.Sdk.Process;
using IO.Lorvovo.Sdk.Process.Model;
using Microsoft.Maui.ApplicationModel;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class LorvoVoController
    {
        // Centraal object van de Lorvovo SDK, lazy aangemaakt en bewaard in _lorvovoSdk.
        private IO.Lorvovo.Sdk.LorvovoSDK _lorvovoSdk;
        /// <summary>
        /// Created on first use from the current activity's Application, so that first access needs
        /// a current activity. Every later access reuses the same instance.
        /// </summary>
        public IO.Lorvovo.Sdk.LorvovoSDK LorvovoSdk => _lorvovoSdk ??= new IO.Lorvovo.Sdk.LorvovoSDK(Platform.CurrentActivity.Application);

        /// <summary>
        /// Detecteert documentcontouren in de gegeven originele afbeelding.
        /// Gebruikt de ContourDetector van de Lorvovo SDK.
        /// </summary>
        public IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult DetectDocument(Android.Graphics.Bitmap originalBitmap)
        {
            return LorvovoSdk.CreateContourDetector().Detect(originalBitmap);
        }

        /// <summary>
        /// Decodes the bytes and hands the bitmap back to the caller, so it can be reused, for
        /// example by CropImage, without decoding again. Android's BitmapFactory returns null for
        /// bytes it cannot decode.
        /// </summary>
        public IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult DetectDocument(byte[] bytes, out Android.Graphics.Bitmap originalBitmap)
        {
            originalBitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);

            return DetectDocument(originalBitmap);
        }

        /// <summary>
        /// Controleert of de kwaliteit van het document (opname) acceptabel is
        /// tegenover de geconfigureerde minimale vereiste kwaliteit.
        /// </summary>
        public bool CheckIfQualityIsGood(Android.Graphics.Bitmap originalBitmap)
        {
            // Bereken de kwaliteit van het opgegeven bitmap
            var originalDocumentQuality = LorvovoSdk.CreateDocumentQualityAnalyzer()
                .AnalyzeInBitmap(originalBitmap, 0);

            // Haal minimaal vereiste kwaliteit uit vertalingen en normaliseer naar lowercase
            var minimalDocumentQuality = Extensions.Translate("AppSettings_Declarations_MinimalQuality")?.ToLower();

            // Each setting accepts its own level and every better one. For example, "poor" accepts
            // Poor through Excellent but rejects VeryPoor. The match ignores case because of
            // ToLower. A missing or unknown setting falls back to the "reasonable" rule.
            return minimalDocumentQuality switch
            {
                "verypoor" => originalDocumentQuality == DocumentQualityResult.Excellent || originalDocumentQuality == DocumentQualityResult.Good || originalDocumentQuality == DocumentQualityResult.Reasonable || originalDocumentQuality == DocumentQualityResult.Poor || originalDocumentQuality == DocumentQualityResult.VeryPoor,
                "poor" => originalDocumentQuality == DocumentQualityResult.Excellent || originalDocumentQuality == DocumentQualityResult.Good || originalDocumentQuality == DocumentQualityResult.Reasonable || originalDocumentQuality == DocumentQualityResult.Poor,
                "reasonable" => originalDocumentQuality == DocumentQualityResult.Excellent || originalDocumentQuality == DocumentQualityResult.Good || originalDocumentQuality == DocumentQualityResult.Reasonable,
                "good" => originalDocumentQuality == DocumentQualityResult.Excellent || originalDocumentQuality == DocumentQualityResult.Good,
                "excellent" => originalDocumentQuality == DocumentQualityResult.Excellent,
                _ => originalDocumentQuality == DocumentQualityResult.Excellent || originalDocumentQuality == DocumentQualityResult.Good || originalDocumentQuality == DocumentQualityResult.Reasonable,
            };
        }

        /// <summary>
        /// Snijdt (crop) het gedetecteerde document uit de originele bitmap (via Detector-resultaat)
        /// en geeft resultaat terug als JPEG-byte array (100% kwaliteit).
        /// </summary>
        public byte[] CropImage(Android.Graphics.Bitmap originalBitmap, IO.Lorvovo.Sdk.Core.Contourdetector.DetectionResult detectionResult)
        {
            // A null detection result or a missing polygon leads to the uncropped original, so the
            // caller always receives a JPEG.
            Android.Graphics.Bitmap documentBitmap;

            // Wanneer er een polygon is bij de detectie (documentgrenzen), maak crop daarvan
            if (detectionResult?.PolygonF != null)
            {
                // Crop de originele bitmap op basis van de polygon
                documentBitmap = new IO.Lorvovo.Sdk.Process.ImageProcessor(originalBitmap).Crop(detectionResult.PolygonF).ProcessedBitmap();

                using (var stream = new MemoryStream())
                {
                    // Schrijf als JPEG naar memory stream (100 van 100)
                    documentBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, stream);

                    return stream.ToArray();
                }
            }
            else
            {
                // Geeft de originele afbeelding terug
                using (var stream = new MemoryStream())
                {
                    originalBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, stream);

                    return stream.ToArray();
                }
            }
        }


        /// <summary>
        /// Geeft aan of de gegeven detectiestatus aangeeft dat het document acceptabel is.
        /// OK, OkButTooSmall, OkButBadAngles, OkButBadAspectRatio beschouwd als positief.
        /// </summary>
        public bool IsOk(IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus status)
        {
            // Only these four statuses pass. OkOffCenter has its own mapping in SwitchEnum but
            // does not count as ok here.
            return status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.Ok
                || status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButTooSmall
                || status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButBadAngles
                || status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButBadAspectRatio;
        }

        /// <summary>
        /// Converteert een Lorvovo DetectionStatus naar de app-enum LorvovoScanType.
        /// </summary>
        public LorvovoScanType SwitchEnum(IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus status)
        {
            // Any status not listed here maps to None.
            if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.Ok)
            {
                return LorvovoScanType.Ok;
            }
            else if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButTooSmall)
            {
                return LorvovoScanType.OkButTooSmall;
            }
            else if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButBadAngles)
            {
                return LorvovoScanType.OkButBadAngles;
            }
            else if (status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkButBadAspectRatio)
            {
                return LorvovoScanType.OkButBadAspectRatio;
            }
            else if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.OkOffCenter)
            {
                return LorvovoScanType.OkButOffCenter;
            }
            else if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.ErrorNothingDetected)
            {
                return LorvovoScanType.ErrorNothingDetected;
            }
            else if(status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.ErrorTooNoisy)
            {
                return LorvovoScanType.ErrorTooNoisy;
            }
            else if (status == IO.Lorvovo.Sdk.Core.Contourdetector.DetectionStatus.ErrorTooDark)
            {
                return LorvovoScanType.ErrorTooDark;
            }

            return LorvovoScanType.None;
        }
    }
}

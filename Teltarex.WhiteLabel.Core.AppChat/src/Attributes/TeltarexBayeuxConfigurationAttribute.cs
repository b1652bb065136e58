/*
 * Supplies the Bayeux connection settings from app state. The URL and the certificate switch both
 * come from the current Genesys environment, which is resolved from the MvvmCross IoC container on
 * each call. The certificate itself is built from a cached CMS file when it is requested.
 */
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.Bayeux.Attributes;
using Zaldenia.Core.DL;
using static Zaldenia.Core.Modules;
using MvvmCross;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using File = Teltarex.WhiteLabel.Core.BL.Cms.File;

namespace Teltarex.WhiteLabel.Core.Attributes;

public class TeltarexBayeuxConfigurationAttribute : BayeuxConfigurationAttribute
{
    /// <summary>
    /// True only when the environment's metadata value is exactly "1"; a missing environment or key
    /// gives false.
    /// </summary>
    public override bool UseCertificate 
        => 
            Mvx.IoCProvider.Resolve<AppEnvironmentController>().CurrentGenesysEnvironment?.GetMetadata(AppChatConstants.CertificatesEnabledKey) == "1";

    public TeltarexBayeuxConfigurationAttribute()
    {
        // ReSharper disable once PossibleNullReferenceException
        UrlFunc = () => Mvx.IoCProvider.Resolve<AppEnvironmentController>().CurrentGenesysEnvironment?.PathUrl;
        CertificateFunc = async () =>
        {
            try
            {
                // Takes the first cached CMS file of the certificate type; any others are ignored.
                var cert = DataCache.GetItems<File>().FirstOrDefault(q => q.Type == CmsFileType.GenesysCertificate);
                if (cert is null)
                {
                    AppData.TrackInfo("[AppChat][Config] No GenesysCertificate in Database");
                    return null;
                }

                var certData = await FileBase.GetImage(cert.Id);
                if (certData is null)
                {
                    AppData.TrackInfo("[AppChat][Config] GenesysCertificate is null");
                    return null;
                }
                var certificate = new X509Certificate2(certData);

                return certificate;
            }
            catch (Exception e)
            {
                // Any failure in lookup, download or parsing is logged and turned into a null
                // certificate instead of being thrown.
                AppData.TrackError(e);
                return null;
            }
        };
    }
}

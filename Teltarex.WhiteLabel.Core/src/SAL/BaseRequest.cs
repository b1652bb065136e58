/*
 * Base request type with a settable RequestedAt timestamp that derived requests inherit.
 */
using System;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class BaseRequest
    {
        public DateTime RequestedAt { get; set; }
    }
}

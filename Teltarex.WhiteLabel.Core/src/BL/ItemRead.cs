/*
 * An Entity that carries one Date value on top of what Entity defines.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class ItemRead : Entity
{
    public DateTime Date { get; set; }
}

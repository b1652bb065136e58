/*
 * Target for JSON that Newtonsoft deserializes into lists. Every differently named list property
 * reads and writes the one Zorgpolissen list, so whichever of these names the payload uses fills
 * the same storage. Data then returns that list. Setting any alias replaces the list seen through
 * all the others.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.BL
{
    /// <summary>
    /// Embedded class
    /// </summary>
    public class Embedded<T>
    {
        /// <summary>
        /// Shared backing list for every alias below; it stays null until a setter or the
        /// deserializer assigns it.
        /// </summary>
        public List<T> Zorgpolissen { get; set; }

        public List<T> Voorwaarden { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Zorgsoorten { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Correspondentie { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Declaraties { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Notas { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Zorgdekkingen { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Notaregels { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Verzekerden { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Regels { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> OpvraagbaarVoor { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Restitutiedeclaraties { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Verzekerdenlijst { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> POIs { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Machtigingen { get => Zorgpolissen; set => Zorgpolissen = value; }

        public List<T> Suggesties { get => Zorgpolissen; set => Zorgpolissen = value; }

        /// <summary>
        /// Read-only view of the shared list, whichever name filled it.
        /// </summary>
        public List<T> Data => Zorgpolissen;
    }
}

/*
 * User entity whose constructor gives each new instance a fresh GUID string id and empty, non-null
 * name and relation number.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class User : Entity
    {
        public User()
        {
            Id = Guid.NewGuid().ToString();
            Name = "";
            RelationNumber = "";
        }

        public string Name { get; set; }
        public string RelationNumber { get; set; }

        public bool FingerPrint { get; set; }
        
        public bool DemoMode { get; set; }
    }
}

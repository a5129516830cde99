using System;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// Defines unique address key for properties. The key type defines the required properties.
    /// </summary>
    public struct AddressKey
    {
        /// <summary>
        /// RTU controller ID, e.g. main STU, sub STU, RIO
        /// </summary>
        public Guid ControllerID { get; set; }

        /// <summary>
        /// Defines if this key is for I/O Module or other object
        /// </summary>
        public ObjectType Type { get; set; }

        /// <summary>
        /// Source device ID
        /// </summary>
        public Guid SourceID { get; set; }

        /// <summary>
        /// Property parent. If Key is found from Packet FTP, this will be Table name. 
        /// Otherwise this will be ID of object that has Property as a child
        /// </summary>
        public string PropertyParent { get; set; }

        /// <summary>
        /// Property key, what the adress key represents
        /// </summary>
        public string Property { get; set; }

        /// <summary>
        /// Subscription and GlobalVariable keys leave out PropertyParent, so keys differing only in
        /// parent print the same.
        /// </summary>
        public override string ToString()
        {
            if (Type == ObjectType.Subscription) return $"{ControllerID}.{SourceID}.{Property}";
            else if (Type == ObjectType.GlobalVariable) return $"{ControllerID}.{SourceID}.{Property}";
            return $"{ControllerID}.{SourceID}.{PropertyParent}.{Property}";
        }

        /// <summary>
        /// Checks if this key is meant for same sources. Extra properties that are not source 
        /// specific are ignored, like Subscription extra properties
        /// </summary>
        public bool IsEquivalentKey(AddressKey addressKey)
        {
            // Matches IsEquivalentKey to ToString: for these two types PropertyParent is ignored.
            // Type is never compared, and only this key's Type picks the rule.
            if (Type == ObjectType.Subscription || Type == ObjectType.GlobalVariable)
                return Property == addressKey.Property
                       && SourceID == addressKey.SourceID
                       && ControllerID == addressKey.ControllerID;

            return Property == addressKey.Property
                       && PropertyParent == addressKey.PropertyParent
                       && SourceID == addressKey.SourceID
                       && ControllerID == addressKey.ControllerID;
        }

        /// <summary>
        /// Returns tuple of source ID, parent property and property names
        /// </summary>
        public Tuple<Guid, string, string> ToTuple() => new Tuple<Guid, string, string>(SourceID, PropertyParent, Property);
        
        public static AddressKey Create(ObjectType type, Guid controllerID, Guid sourceID, string propertyParentID, 
            string property)
        {
            return new AddressKey
            {
                Type = type,
                ControllerID = controllerID,
                SourceID = sourceID,
                PropertyParent = propertyParentID,
                Property = property
            };
        }

        /// <summary>
        /// XOR of the fields, so keys with the same value in two string fields cancel out; Equals
        /// compares the same five fields, so equal keys hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (Property?.GetHashCode() ?? 0) ^ 
                (PropertyParent?.GetHashCode() ?? 0) ^
                SourceID.GetHashCode() ^ 
                ControllerID.GetHashCode() ^ 
                Type.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is AddressKey)
            {
                var addressKey = (AddressKey)obj;
                return Equals(addressKey);
            }

            return false;
        }

        public bool Equals(AddressKey toCompare)
        {
            // Strict equality compares all five fields including PropertyParent and Type, unlike
            // IsEquivalentKey.
            return PropertyParent == toCompare.PropertyParent &&
                Property == toCompare.Property &&
                SourceID == toCompare.SourceID &&
                ControllerID == toCompare.ControllerID &&
                Type == toCompare.Type;
        }

        public static bool operator ==(AddressKey addressKey1, AddressKey addressKey2) => addressKey1.Equals(addressKey2);
        public static bool operator !=(AddressKey addressKey1, AddressKey addressKey2) => !addressKey1.Equals(addressKey2);
    }
}

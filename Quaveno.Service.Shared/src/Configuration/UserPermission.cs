/*
 * Stores one user's permissions as forty integer module values plus a few display flags and a
 * documentation value, and answers whether a given permission enum value is granted. IsAllowed
 * asks PermissionHelper which Module enum entry maps to the enum type T, fetches that module's
 * stored value for this object, converts it and tests the requested flag. ThrowIfNotAllowed turns
 * a denial into a PermissionException. Any failure during the check counts as a denial.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PropertyChanged;
using Quaveno.Service.Shared.Account.Permissions;
using PermissionHelper = Quaveno.Service.Shared.Account.Permissions.Helper;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Core;

namespace Quaveno.Service.Shared.Configuration
{
    /// <summary>
    /// Only members marked DataMember are serialized, and the PropertyChanged attribute makes every
    /// property setter raise change notifications.
    /// </summary>
    [DataContract]
    [AddINotifyPropertyChangedInterface]
    public class UserPermission : IUserPermission
    {
        /// <summary>
        /// T may be any struct, but only an enum can pass the flag test. For a non-enum struct, `as
        /// Enum` yields null, HasFlag throws, and the catch returns false.
        /// </summary>
        public bool IsAllowed<T>(T @enum) where T: struct
        {
            try
            {
                // Module value 0 is skipped, and only the first module whose helper-reported type
                // equals T is used. If no module matches, FirstOrDefault passes on a default value
                // and the flag test below is expected to fail into the catch.
                var result = Enum.GetValues(typeof(Module))
                    .Cast<Module>()
                    .Where(module => (int)module != 0)
                    .Select(module => new { module, type = PermissionHelper.GetModuleType((int)module) })
                    .Where(a => a.type == typeof(T))
                    .Select(a => new { a.module, value = PermissionHelper.GetPermissionValue(this, a.module) })
                    .Select(a => PermissionHelper.GetModuleValue(a.module, a.value))
                    .FirstOrDefault();

                // HasFlag is true only when every bit of the requested value is set in the module
                // value. For example, a stored 5 (binary 0101) grants 4 but not 2. A requested
                // value of 0 always passes. Mismatched enum types make HasFlag throw.
                return result.HasFlag((object)@enum as Enum);
            }
            catch (System.Exception e)
            {
                // The exception is discarded, so lookup errors and real denials look the same to
                // callers.
                return false;
            }
        }

        public void ThrowIfNotAllowed<T>(T @enum, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0) where T : struct
        {
            // Any false result from IsAllowed throws, including one caused by a swallowed
            // exception.
            if (!IsAllowed(@enum))
            {
                throw new PermissionException();
            }
        }


        /// <summary>
        /// Orders 1 to 40 fix where each module value sits in the serialized contract, so
        /// renumbering or inserting members changes the data that existing serialized payloads map
        /// to.
        /// </summary>
        [DataMember(Order = 1)]
        public int Module01 { get; set; }

        [DataMember(Order = 2)]
        public int Module02 { get; set; }

        [DataMember(Order = 3)]
        public int Module03 { get; set; }

        [DataMember(Order = 4)]
        public int Module04 { get; set; }

        [DataMember(Order = 5)]
        public int Module05 { get; set; }

        [DataMember(Order = 6)]
        public int Module06 { get; set; }

        [DataMember(Order = 7)]
        public int Module07 { get; set; }

        [DataMember(Order = 8)]
        public int Module08 { get; set; }

        [DataMember(Order = 9)]
        public int Module09 { get; set; }

        [DataMember(Order = 10)]
        public int Module10 { get; set; }

        [DataMember(Order = 11)]
        public int Module11 { get; set; }

        [DataMember(Order = 12)]
        public int Module12 { get; set; }

        [DataMember(Order = 13)]
        public int Module13 { get; set; }

        [DataMember(Order = 14)]
        public int Module14 { get; set; }

        [DataMember(Order = 15)]
        public int Module15 { get; set; }

        [DataMember(Order = 16)]
        public int Module16 { get; set; }

        [DataMember(Order = 17)]
        public int Module17 { get; set; }

        [DataMember(Order = 18)]
        public int Module18 { get; set; }

        [DataMember(Order = 19)]
        public int Module19 { get; set; }

        [DataMember(Order = 20)]
        public int Module20 { get; set; }

        [DataMember(Order = 21)]
        public int Module21 { get; set; }

        [DataMember(Order = 22)]
        public int Module22 { get; set; }

        [DataMember(Order = 23)]
        public int Module23 { get; set; }

        [DataMember(Order = 24)]
        public int Module24 { get; set; }

        [DataMember(Order = 25)]
        public int Module25 { get; set; }

        [DataMember(Order = 26)]
        public int Module26 { get; set; }

        [DataMember(Order = 27)]
        public int Module27 { get; set; }

        [DataMember(Order = 28)]
        public int Module28 { get; set; }

        [DataMember(Order = 29)]
        public int Module29 { get; set; }

        [DataMember(Order = 30)]
        public int Module30 { get; set; }

        [DataMember(Order = 31)]
        public int Module31 { get; set; }

        [DataMember(Order = 32)]
        public int Module32 { get; set; }

        [DataMember(Order = 33)]
        public int Module33 { get; set; }

        [DataMember(Order = 34)]
        public int Module34 { get; set; }

        [DataMember(Order = 35)]
        public int Module35 { get; set; }

        [DataMember(Order = 36)]
        public int Module36 { get; set; }

        [DataMember(Order = 37)]
        public int Module37 { get; set; }

        [DataMember(Order = 38)]
        public int Module38 { get; set; }

        [DataMember(Order = 39)]
        public int Module39 { get; set; }

        [DataMember(Order = 40)]
        public int Module40 { get; set; }
		
		/// <summary>
		/// These members continue the order numbering after the forty module values at 41 through
		/// 44.
		/// </summary>
		[DataMember(Order = 41)]
        public bool ShowMenuBar { get; set; }

        [DataMember(Order = 42)]
        public bool ShowMostFrequentlyAccessed { get; set; }
        
        [DataMember(Order = 43)]
        public int Documentations { get; set; }

        [DataMember(Order = 44)]
        public bool ShowSubscriptionManager { get; set; }
    }
}

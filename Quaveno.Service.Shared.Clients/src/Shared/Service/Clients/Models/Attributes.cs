/*
 * Declares two marker attributes with no properties and no usage restrictions, so either can tag
 * any target.
 */
using System;

namespace Quaveno.Shared.Service.Clients.Models {
    public class AuthenticatedAttribute : Attribute {
        public AuthenticatedAttribute() {
        }
    }

    public class UnAuthenticatedAttribute : Attribute {
        public UnAuthenticatedAttribute() {
        }
    }
}

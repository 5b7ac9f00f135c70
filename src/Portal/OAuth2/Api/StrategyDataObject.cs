/*
 * Wraps any object in a dynamic view of its public properties, so callers such as the strategies'
 * Enabled can read data.Time through lookups in a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Portal.OAuth2.Api
{
    public class StrategyDataObject:DynamicObject
    {
        private Dictionary<string, Object> data = new Dictionary<string, Object>();
        public StrategyDataObject(object obj)
        {
            foreach (var property in obj.GetType().GetProperties())
            {
                // Reads each property once here, so later assignments to obj's properties are not
                // seen; a null obj throws.
                data[property.Name] = property.GetValue(obj, null);
            }
        }
        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            bool ok = false;
            if (data.ContainsKey(binder.Name))
            {
                result = data[binder.Name];
                ok = true;
            }
            else
            {
                result = null;
            }
            return ok;
        }
        public override bool TrySetMember(SetMemberBinder binder, Object value)
        {
            bool ok = false;
            // Only new names can be set; assigning an existing member returns false, and the
            // runtime binder then throws.
            if (!data.ContainsKey(binder.Name))
            {
                data[binder.Name] = value;
                ok = true;
            }
            return ok;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out Object result)
        {
            // Expects a stored delegate taking one string; an unknown name throws
            // KeyNotFoundException, and the call's result is always null.
            dynamic method = data[binder.Name];
            result = null;
            method((string)args[0]);
            return true;
        }
    }
}

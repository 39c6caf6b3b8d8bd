/*
 * Wraps a list of objects for binary serialization, storing it under the single key "LIST", which
 * the protected constructor reads back when the object is deserialized.
 */
using System;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Collections.Generic;

namespace MBLIB001
{
[Serializable()]
public class Serializes : ISerializable {
    public List<object> Data = new List<object>();

    public Serializes() {
    }
    protected Serializes(SerializationInfo info, StreamingContext context) {
        // Data.GetType() already gives List<object> here, because the field initializer runs
        // before this body.
        Data = (List<object>)info.GetValue("LIST", Data.GetType());
    }
    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context) {
        info.AddValue("LIST", Data, Data.GetType());
    }
}
}

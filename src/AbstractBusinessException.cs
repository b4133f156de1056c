/*
 * Provides an abstract base for business-rule exceptions whose constructors all forward to
 * Exception, and whose Data dictionary is kept out of XML and data-contract serialization.
 */
using System;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace LCARS_Terminal {
	[Serializable] public abstract class AbstractBusinessException : Exception {
		protected AbstractBusinessException() : base() { }
		protected AbstractBusinessException(String message) : base(message) { }
		protected AbstractBusinessException(String message, Exception inner) : base(message, inner) { }
		/// <summary>
		/// Needed so subclasses can be rebuilt from serialized state; each subclass needs its own
		/// matching constructor calling this one.
		/// </summary>
		protected AbstractBusinessException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		#region Implementation of Exception
		/// <summary>
		/// Returns the same dictionary as the base class; the attributes only make XmlSerializer
		/// and DataContractSerializer skip it, since XmlSerializer cannot handle IDictionary
		/// members.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore][System.Runtime.Serialization.IgnoreDataMember] public override System.Collections.IDictionary Data { get { return base.Data; } }
		#endregion
	}
}

using System;
using System.Runtime.Serialization;

namespace LCARS_Terminal
{
	/// <summary>
	/// Ausnahmefehler, der geworfen wird, wenn eine Operation unerwartet ausgeführt wird
	/// </summary>
	[Serializable]
	public class IllegalStateException : AbstractBusinessException
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="message">Die Fehlermeldung</param>
		public IllegalStateException(string message)
			: base(message)
		{}

		/// <summary>
		/// Konstruktor für die Deserialisierung
		/// </summary>
		/// <param name="info">Serialisierungsdaten</param>
		/// <param name="context">Serialisierungskontext</param>
		protected IllegalStateException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{}
		
		/// <summary>
		/// Übergibt Informationen für die Serialisierung des Objekts
		/// </summary>
		/// <param name="info">Serialisierungsdaten</param>
		/// <param name="context">Serialisierungskontext</param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This class adds no fields, so passing through to the base is all serialization
			// needs. Any new field must also be written here.
			base.GetObjectData(info, context);
		}
	}
}

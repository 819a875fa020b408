namespace FenlaLin.Api.Middleware
{
	/// <summary>
	/// Chooses what a write endpoint sends back.
	/// </summary>
	public enum ReturnEntityType
	{
		EntityOnly,                   // Return only the main record
		EntityIdOnly,                 // Return the ID of the main record
		EntityWithDefaultMessage,     // Return the main record with default success message
	}

	// Request-Level Options
	public enum RequestReturnType
	{
		/// <summary>
		/// Request-level override; Default defers to the configured return type.
		/// </summary>
		Default, // Use default return type from config
	}
}

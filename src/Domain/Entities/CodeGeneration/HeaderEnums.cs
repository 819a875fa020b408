namespace FenlaLin.Domain.Entities.CodeGeneration
{
	/// <summary>
	/// Types of project structures
	/// </summary>
	public enum ProjectType
	{
		/// <summary>
		/// Web API project
		/// </summary>
		WebApi,

		/// <summary>
		/// ASP.NET MVC project
		/// </summary>
		MvcWeb,

		/// <summary>
		/// Console application
		/// </summary>
		Console,

		/// <summary>
		/// Class library
		/// </summary>
		ClassLibrary,

		/// <summary>
		/// Blazor Server
		/// </summary>
		BlazorServer,

		/// <summary>
		/// Blazor WebAssembly
		/// </summary>
		BlazorWebAssembly,

		/// <summary>
		/// Windows Forms
		/// </summary>
		WindowsForms,

		/// <summary>
		/// WPF (Windows Presentation Foundation)
		/// </summary>
		Wpf,

		/// <summary>
		/// MAUI (Cross-platform)
		/// </summary>
		Maui
	}

	/// <summary>
	/// Attribute target
	/// </summary>
	public enum AttributeTarget
	{
		/// <summary>
		/// Class
		/// </summary>
		Class,

		/// <summary>
		/// Property
		/// </summary>
		Property,

		/// <summary>
		/// Method
		/// </summary>
		Method,

		/// <summary>
		/// Constructor
		/// </summary>
		Constructor,

		/// <summary>
		/// Field
		/// </summary>
		Field
	}
}

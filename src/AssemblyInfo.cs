using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("WindowsFormsApplication1.Tests")]

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Aurora_Manager_TL.Tests")]

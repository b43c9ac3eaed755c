using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Ixraro.Tests")]

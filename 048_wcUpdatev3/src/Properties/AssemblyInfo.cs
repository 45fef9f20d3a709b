using System.Runtime.CompilerServices;

// AutoUpdate (internal) é testado pela sessão com o serviço em tests/wcUpdate.v3.Tests.
[assembly: InternalsVisibleTo("wcUpdate.v3.Tests")]

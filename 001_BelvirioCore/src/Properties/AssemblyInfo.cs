using System.Runtime.CompilerServices;

// The example program makes the calls of the CMS's admin, which reach the marketplace helpers and the
// CMS's data connection; those are internal.
[assembly: InternalsVisibleTo("Marketplace")]

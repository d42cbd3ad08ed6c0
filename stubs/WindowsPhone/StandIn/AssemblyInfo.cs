// Stand-in assembly attribute: the phone's host (stubs/PhoneHost) drives the stand-in runtime through its internal members.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PhoneHost")]

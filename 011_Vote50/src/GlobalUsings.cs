global using CYDANIA;
global using CYDANIA.Net;
global using CYDANIAlib;
global using Vote50.Bases;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BaseStation")]

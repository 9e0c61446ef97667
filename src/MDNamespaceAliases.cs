// OptionsUpgraderFootballProV2.cs names Common.X, LED.X, Registration.X and NetworkScoreboard.X
// after "using MD;", as a VB Imports would allow. C# does not reach nested namespaces through a
// using directive, so these aliases give those names their MD namespaces.
global using Common = MD.Common;
global using LED = MD.LED;
global using NetworkScoreboard = MD.NetworkScoreboard;
global using Registration = MD.Registration;

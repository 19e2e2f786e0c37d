/*
 * Lists where a configuration definition may appear: everywhere, machine only, or
 * machine-to-application.
 */
namespace System.Configuration
{
    internal enum AllowDefinition
    {
        Everywhere,
        MachineOnly,
        MachineToApplication,
    }
}

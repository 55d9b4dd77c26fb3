/*
 * A factory whose single member, BuildService, returns an IBelvirioService.
 */
using _BelvirioCore.Classes.Caching;

namespace _BelvirioCore.Classes
{
    public interface IBelvirioServiceFactory
    {
        IBelvirioService BuildService();
    }
}

/// <summary>
/// Marks a service component on a service node; App finds the services by the interfaces that
/// extend this one (IServiceUpdatedCfg, IServiceAfterUpdatedCfg).
/// </summary>
public interface IService
{
}

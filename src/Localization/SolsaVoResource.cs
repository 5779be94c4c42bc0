/*
 * Empty type whose Type value keys the SolsaVo localization resource.
 */
namespace Zalvotia.Ics.SolsaVo.Localization
{
    public class SolsaVoResource
    {

    }
}

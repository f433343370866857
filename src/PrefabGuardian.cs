using UnityEngine;
using UnityEngine.UI;

public class PrefabGuardian : ClickableGenericButton
{
    public Engine engine;
    public Guardian thisGuardian;

    public void ctr(Engine _engine, Guardian guardian)
    {
        engine = _engine;
        thisGuardian = guardian;
    }
}

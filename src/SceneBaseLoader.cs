using System.Collections;

/// <summary>
/// One step of loading a map; weight is its share of the loading bar among the steps run together.
/// </summary>
public abstract class SceneBaseLoader
{
    public float weight = 1;

    public abstract IEnumerator Load();
}

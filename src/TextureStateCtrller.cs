/*
 * Switches a flag renderer between textures keyed by integer state. SetState(int) picks the first
 * entry with that state. The first accepted state is shown directly through a BattleFlag added on
 * demand, and later ones go to FlagChange with ChangeSpeed.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class TextureState
{
    public int state;

    public Texture txt;


    public TextureState()
    {
    }

    // unload texture
    void OnDestroy()
    {
        this.txt = null;
    }
}

public class TextureStateCtrller : MonoBehaviour
{
    public List<TextureState> texStates;

    public Renderer flagMesh;

    private TextureState mCurrState;

    private BattleFlag flag;

    public float ChangeSpeed = 1.0f;

    private void SetState(TextureState value)
    {
        // Null entries, entries without a texture and the state already shown are ignored, so an
        // unknown state number keeps the current texture.
        if (value == null || value.txt == null || mCurrState == value)
        {
            return;
        }
        if (flag == null)
        {
            flag = gameObject.AddComponent<BattleFlag>();
            flag.Init(flagMesh);
        }
        if (mCurrState == null)
        {
            mCurrState = value;
            flag.SetFirstFlag(mCurrState.txt);
        }
        else
        {
            flag.FlagChange(value.txt, ChangeSpeed);
            mCurrState = value;
        }
    }

    public void SetState(int state)
    {
        TextureState value = this.texStates.Find(delegate(TextureState x)
        {
            return x.state == state;
        });
        this.SetState(value);
    }
}

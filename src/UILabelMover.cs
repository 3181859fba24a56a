/*
 * Animates one glyph of an NGUI UILabel at a time. After the label fills its geometry, OnMoveLabel
 * shifts that glyph's quad and its effect copies up by offsets and outward by per-corner scales.
 * Update drives one sine hump per glyph and calls MarkAsChanged so the label refills. It advances
 * index after each full cycle and waits interval seconds after the last glyph. Start must run
 * before the first fill, because it hooks onPostFill and saves the inspector values.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UILabelMover : MonoBehaviour {

    public float offset = 10;

    Vector3[] scales = new Vector3[4];

    [Range(1, 50)]
    public float speed;

    public UILabel lbl;

    public float interval;

    int index = 0;
    int count = 0;
    public float scale = 0;

    List<Vector3> lastverts;
    Vector3 offsets;
    float pi2 = 0;
    int charsize = 0;

    float final = 0;
    float final2 = 0;
    float final3 = 0;

    float lastscale;

    void Start()
    {
        offsets = new Vector3(0, offset, 0);
        lbl.onPostFill += OnMoveLabel;

        charsize = GetCharSize();

        count = lbl.text.Length;

        lastverts = new List<Vector3>(charsize);

        // final, final2 and final3 keep the inspector offset, scale and interval as peak values,
        // while the fields then hold the current animated values. interval starts at 0 so the
        // first glyph moves at once.
        final = offset;
        final2 = scale;

        final3 = interval;

        interval = 0;
    }



    /// <summary>
    /// Vertices per glyph: one quad of 4, doubled for Shadow, and five copies for Outline. Any
    /// other effect gives 0, which leaves count at the text length.
    /// </summary>
    int GetCharSize()
    {
        int chars = 0;
        switch (lbl.effectStyle)
        {
            case UILabel.Effect.None:
                chars = 4;
                break;
            case UILabel.Effect.Shadow:
                chars = 8;
                break;
            case UILabel.Effect.Outline:
                chars = 20;
                break;
            default:
                break;
        }
        return chars;
    }

    bool runover = true;

    void Update()
    {
        if(interval > 0)
        {
            interval -= Time.deltaTime;
            return;
        }

        // Mathf.Lerp clamps t, so over one 0 to 2π cycle the offset rises to final at π/2, returns
        // to 0 at π and stays 0 for the negative half. A cycle lasts 2π/speed seconds, about 1.26
        // s at speed 5.
        offset = Mathf.Lerp(0, final, Mathf.Sin(pi2));
        scale = Mathf.Lerp(0, final2, Mathf.Sin(pi2));
        SetScales();
        offsets.y = offset;
        pi2 += Time.deltaTime * speed;
        if (pi2 > Mathf.PI * 2)
        {
            pi2 = 0;
            runover = true;
        }
        lbl.MarkAsChanged();

        if (!runover)
        {
            return;
        }

        runover = false;
        // Moves to the next glyph after a full cycle, and wrapping back to 0 starts the pause of
        // final3 seconds.
        index = (++index) % count;

        if(index == 0)
            interval = final3;
    }

    /// <summary>
    /// Each of a quad's four vertices gets its own diagonal shift of size scale.
    /// </summary>
    void SetScales()
    {
        scales[0].Set(-scale, scale, 0);
        scales[3].Set(scale, scale, 0);
        scales[2].Set(scale, -scale, 0);
        scales[1].Set(-scale, -scale, 0);
    }

    void OnMoveLabel(
        UIWidget widget,
            int bufferOffset,
            BetterList<Vector3> verts,
            BetterList<Vector2> uvs,
            BetterList<Color32> cols
        )
    {
        // Newlines and markup produce no quads, so the glyph count comes from the filled vertices.
        if (charsize > 0)
            count = (verts.size - bufferOffset) / charsize;

        for (int i = 0; i < charsize; i++)
        {
            if (lastverts.Count == charsize)
            {
                lastverts[i] -= scales[i % 4];
                lastverts[i] -= offsets;
            }
        }

        lastverts.Clear();

        for (int i = 0; i < 4; i++)
        {
            // The quad of glyph index starts at index*4, and effect copies sit count*4 vertices
            // apart. With 5 glyphs and index 2, the quad is vertices 8 to 11 and the Shadow copy
            // is 28 to 31.
            verts[i + index * 4] += offsets;
            verts[i + index * 4] += scales[i];
            lastverts.Add(verts[i + index * 4]);

            if (charsize == 8)
            {
                verts[i + index * 4 + 4 * count] += offsets;
                verts[i + index * 4 + 4 * count] += scales[i];

                lastverts.Add(verts[i + index * 4 + 4 * count]);
            }
            else if (charsize == 20)
            {
                verts[i + index * 4 + 4 * count] += offsets;
                verts[i + index * 4 + 8 * count] += offsets;
                verts[i + index * 4 + 12 * count] += offsets;
                verts[i + index * 4 + 16 * count] += offsets;

                verts[i + index * 4 + 4 * count] += scales[i];
                verts[i + index * 4 + 8 * count] += scales[i];
                verts[i + index * 4 + 12 * count] += scales[i];
                verts[i + index * 4 + 16 * count] += scales[i];

                lastverts.Add(verts[i + index * 4 + 8 * count]);
            }
        }
    }
}

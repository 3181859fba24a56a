/*
 * Animates a LineRenderer as a travelling wave along local X. Each frame a phase cycles from 0 to
 * 1 at speed. Each point's Y and Z come from animY and animZ at that phase, shifted by the point's
 * index and multiplied by an envelope from GetDump. One final extra point stays on the axis.
 * Changing length at runtime either adds points (KeepShape) or stretches the spacing.
 */
using UnityEngine;

public class LineRenderCurve : MonoBehaviour
{
    public int vertexCount;
    public AnimationCurve animY;
    public AnimationCurve animZ;
    public float strength = 10f;
    public LineRenderer line;
    public float speed;
    public float length;
    public bool KeepShape;
    private int i;
    private int mid;
    private float y;
    private float z;
    private float length_normal;
    private float last_length;
    private Vector3 point_pos = Vector3.zero;
    private int vertexs;
    private int vertindex;
    private int realindex;
    private float time;

    void Start()
    {
        this.line.SetVertexCount(vertexCount+1);
        this.mid = vertexCount / 2;
        this.length_normal = length / vertexCount;
        last_length = length;
        vertexs = vertexCount;
        vertindex = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (time < 1)
        {
            time += Time.deltaTime * speed;
            if (time > 1)
            {
                time = 1;
            }
        }
        else
        {
            time = 0;
        }
        if (length != last_length)
        {
            if (KeepShape)
            {
                // Scales the point count with length while length_normal is kept, so spacing stays
                // fixed; e.g. 10 points at length 5 becoming length 10 gives 20 points.
                vertexCount = (int)(length / last_length * vertexCount);
                last_length = length;
                line.SetVertexCount(vertexCount+1);
                mid = vertexCount / 2;
            }
            else
            {
                length_normal = length / vertexCount;
            }
        }
        vertindex = 0;
        do
        {
            for (i = 0; i < vertexs; i++)
            {
                realindex = i + vertindex * vertexs;
                if (realindex >= vertexCount)
                {
                    break;
                }
                y = animY.Evaluate(GetNext(i, time)) * GetDump(i + vertindex * vertexs);
                z = animZ.Evaluate(GetNext(i, time)) * GetDump(i + vertindex * vertexs);
                point_pos.x = realindex * length_normal;
                point_pos.y = y;
                point_pos.z = z;
                line.SetPosition(realindex, transform.localPosition + point_pos);
            }
            vertindex++;
        }
        while (vertindex * vertexs < vertexCount);
        realindex++;        
        point_pos.x = realindex * length_normal;
        point_pos.y = 0;
        point_pos.z = 0;
        line.SetPosition(vertexCount, transform.localPosition + point_pos);
    }

    float GetNext(int index, float time)
    {
        // Shifts the phase by 1/vertexs per index and wraps once past 1; e.g. vertexs 10, time
        // 0.95, index 3 gives 1.25, wrapped to 0.25.
        float t = time + index * (1 / (float)vertexs);
        if (t > 1)
        {
            t -= 1;
        }
        return t;
    }

    float GetDump(int index)
    {
        int dump = index - mid;
        dump = dump < 0 ? -dump : dump;
        // Example with vertexCount 10 (mid 5) and strength 10: index 1 gives 2/5*10 = 4, tripled
        // to 12 and capped at 10; index 0 gives 0, so the first point sits on the axis.
        float v = (float)(mid - dump) / mid * strength;
        v = v * 3 > strength ? strength : v * 3;
        return v;
    }
}

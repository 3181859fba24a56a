/*
 * Wanders around the starting position. Each target lies in a random direction at a random
 * distance up to mMaxRange from originalPos, raised or lowered by that same distance for sky
 * movers. Update moves forward at movespeed after LookAt and picks a new target once the distance
 * covered reaches the distance measured to it.
 */
using UnityEngine;
using System;

public class MoveRandomly : AIBase
{
    public int mMaxRange;

    public float movespeed;

    System.Random random;
    private Vector3 nextPos = new Vector3();

    float distance;
    float flydistance;

    private void Awake()
    {
        base.Awake();
        MoveToNext();
    }

    void Update()
    {
        if (distance <= flydistance)
        {
            MoveToNext();
        }

        flydistance += Time.deltaTime * movespeed;
        transform.Translate(Vector3.forward * Time.deltaTime * movespeed);
    }

    private void MoveToNext()
    {
        // Seeding with the rendered frame count means instances that choose in the same frame get
        // the same offsets.
        random = new System.Random(Time.renderedFrameCount);
        int index = (random.Next(0, 360));
        int sizerandom = random.Next(0, mMaxRange + 1);

        float angle = (float)(index * Mathf.PI / 180.0f);
        float dx = (float)Mathf.Sin(angle) * sizerandom;
        float dz = (float)Mathf.Cos(angle) * sizerandom;
        if (index > 180)
            dz = -dz;

        float height = 0;
        if (considerY)
        {
            // Next(0, 2) returns 0 or 1, so the height offset is minus or plus sizerandom.
            int r = random.Next(0, 2);
            height = sizerandom * (r * 2 - 1);
        }

        nextPos.x = originalPos.x + dx;
        nextPos.y = originalPos.y + height;
        nextPos.z = originalPos.z + dz;
        transform.LookAt(nextPos);
        flydistance = 0f;
        distance = Vector3.Distance(transform.position, nextPos);
    }
}

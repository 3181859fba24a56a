/*
 * Walks a NavMeshAgent around the paths points in a loop and, at random intervals, plays an extra
 * animation before returning to a looping walk animation. Each FixedUpdate first lets RandomExtra
 * decide whether an extra is due, then DoExtraAction starts or finishes it. While doExtra is set,
 * the destination is not advanced or refreshed. Awake stops after the base setup when the agent is
 * not active or not on a NavMesh.
 */
using UnityEngine;
using UnityEngine.AI;
using System;

public class MoveByPath : AIBase
{
    public Transform[] paths;
    public NavMeshAgent agent;
    public Animation anim;//动画

    public string[] loopAnims;//待机动作
    public float[] loopSpeeds;//待机速度

    public string[] extraAnims;//额外动作
    public float[] extraSpeeds;//额外动作速度

    private Vector3 nextPos = new Vector3();

    /// <summary>
    /// Wraps modulo count, so with four points the index runs 0, 1, 2, 3, 0.
    /// </summary>
    private int index = 0;
    private int count;

    private bool doExtra = false; //是否可以播放额外动作
    private extraState state = extraState.End;


    private System.Random rand;
    private int frame;
    private int framecount = 0;

    private String realmove;
    private String realextra;

    private int index1;
    private int index2;

    private void Awake()
    {
        base.Awake();
        if (!agent.isActiveAndEnabled || !agent.isOnNavMesh)
        {
            return;
        }

        index = 0;
        count = paths.Length;

        nextPos = paths[index].position;
        rand = new System.Random((int)Time.timeSinceLevelLoad);
        // The interval is counted in FixedUpdate steps and drawn from 500 to 999, since the upper
        // bound is exclusive.
        frame = rand.Next(500, 1000);
        agent.speed = loopSpeeds[0];
        anim.Play(loopAnims[0]);

        agent.SetDestination(nextPos);
    }

    private void FixedUpdate()
    {
        RandomExtra();
        DoExtraAction();

        if (doExtra)
        {
            return;
        }

        // Within one unit of the target the next point is chosen; SetDestination then runs on
        // every step.
        if (agent.remainingDistance < 1)
        {
            MoveToNextPos();
            agent.Resume();
        }
        agent.SetDestination(nextPos);
    }

    //移动
    private void MoveToNextPos()
    {
        index = (index + 1) % count;
        nextPos = paths[index].position;
    }

    //随机动作
    private void DoExtraAction()
    {
        // Runs once per request: picks a random extra clip and its speed, then queues a random
        // loop clip to follow it.
        if (doExtra && state != extraState.Playing)
        {
            index1 = rand.Next(0, extraAnims.Length);
            realextra = extraAnims[index1];
            anim.Play(realextra);
            agent.speed = extraSpeeds[index1];
            state = extraState.Playing;

            index2 = rand.Next(0, loopAnims.Length);
            realmove = loopAnims[index2];
            anim.PlayQueued(realmove);
        }

        // The extra ends when the queued loop clip starts playing, and the agent takes that loop
        // clip's speed, so loopSpeeds must share loopAnims' indexes.
        if (doExtra && state == extraState.Playing)
        {
            if (anim.IsPlaying(realmove))
            {
                doExtra = false;
                state = extraState.End;
                agent.speed = loopSpeeds[index2];
            }
        }
    }

    //可以播放额外动作
    private void RandomExtra()
    {
        // When the counter reaches the drawn interval, an extra is requested, the counter resets
        // and the next interval comes from a generator reseeded with the old interval.
        if (frame <= framecount)
        {
            doExtra = true;
            framecount = 0;

            rand = new System.Random(frame);
            frame = rand.Next(500, 1000);
        }
        framecount++;
    }

}

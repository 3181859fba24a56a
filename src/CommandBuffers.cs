/*
 * Redraws registered renderers after the camera renders, using one shared material per shader and
 * pooled command buffers. SetBufferToRenderer registers a renderer and returns its material.
 * OnPostRender executes each buffer and releases those whose renderer was destroyed.
 * ReleaseBuffer, ClearUnvalidRef and the scene-load handler hand buffers back to the static cache.
 * Both dictionaries are static, so every instance shares them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using DataCache;

public class CommandBuffers : MonoBehaviour
{
	private static Dictionary<Renderer, CommandBuffer> buffers = new Dictionary<Renderer, CommandBuffer>();
	/// <summary>
	/// Maps each shader to a list whose first material is reused by every later registration with
	/// that shader.
	/// </summary>
	private static Dictionary<Shader, List<Material>> mList = new Dictionary<Shader, List<Material>>();

	private static DataCache.DisposableDataCache<int,CommandBuffer> gCmdBuffCache = 
				DataCache.Factory.CreateDataCache<DataCache.DisposableDataCache<int, CommandBuffer>>(100);
	
	private CommandBuffer tempbuffer;
	
	private List<Renderer> mRelease = new List<Renderer>();
	void Start()
	{
		ZoneService.onSceneBeginLoadEvts += ClearAll;
	}
	
	void ClearAll()
	{
		Debug.Log("Clear CommandBuffers");
		foreach (var buffer in buffers.Values)
		{
			buffer.Clear();
			gCmdBuffCache.CheckIn(0,buffer);
		}
		buffers.Clear();
		mList.Clear();
	}

	void OnPostRender()
	{
		if (buffers.Count > 0)
		{
			foreach (Renderer r in buffers.Keys)
			{
				// A destroyed Renderer compares equal to null under Unity's overload. It is queued
				// here because removing it from buffers while enumerating the keys would break the
				// loop.
				if (r == null)
				{
					mRelease.Add(r);
					continue;
				}
				tempbuffer = buffers[r];
				if (tempbuffer != null)
				{
					Graphics.ExecuteCommandBuffer(tempbuffer);
				}
			}
		}
		
		for (int i = 0; i < mRelease.Count; ++i)
		{
			Renderer r = mRelease [i];
			ReleaseBuffer(r);
		}
		mRelease.Clear();
	}

	public static Material SetBufferToRenderer(Shader shader, Renderer renderer, Material setmat = null)
	{
		if (shader == null)
		{
			return null;
		}
		
		if (renderer == null)
		{
			return null;
		}
		
		Material mat = null;
		if (!mList.ContainsKey(shader))
		{
			Material tmat = setmat == null ? new Material(shader) : setmat; 
			List<Material> mlist = new List<Material>(1);
			mlist.Add(tmat);
			mList.Add(shader, mlist);
			mat = tmat;
		}
		else
		{
			// When the shader is already known, setmat is ignored and the first cached material is
			// returned.
			mat = mList [shader] [0];
		}
		
		if (buffers.ContainsKey(renderer))
		{
			return mat;
		}
		
		CommandBuffer tempBuffer = gCmdBuffCache.CheckOut(0);
        // A cached buffer may still hold old commands, so it is cleared before the single draw
        // call is recorded.
        tempBuffer.Clear();
		tempBuffer.DrawRenderer(renderer, mat);
		buffers.Add(renderer, tempBuffer);
		
		return mat;
	}
	


	public static void ReleaseBuffer(Renderer renderer, Material mat = null)
	{
		if (buffers.ContainsKey(renderer))
		{
			gCmdBuffCache.CheckIn(0, buffers[renderer]);

            buffers.Remove(renderer);
		}
		
		if (mat != null)
		{
			mList [mat.shader].Remove(mat);
			mat = null;
		}
	}

    public static void ClearUnvalidRef()
    {
        List<CommandBuffer> _list = buffers.ClearUnvalidRefKey<Renderer,CommandBuffer>();
        if (_list != null)
        {
            for (int i = 0, imax = _list.Count; i < imax; ++i)
            {
                gCmdBuffCache.CheckIn(0,_list[i]);
            }
        }

        gCmdBuffCache.ClearNullKeysAndValues();
        mList.ClearUnvalidRefKey<Shader, List<Material>>();
    }
}

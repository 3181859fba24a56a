/*
 * Caches shader property IDs in static ints so effect code can set material values without looking
 * names up each time. Every field stays 0 until Init runs, which ConstantService.Awake calls. Init
 * first calls SharedMaterial.Init and then resolves each name with Shader.PropertyToID.
 */
using UnityEngine;

public class PropertyConst : MonoBehaviour
{
	//ColorChange
	public static int g_Percent = 0;

	//WhiteFlash
	public static int g_duration = 0;

	//RadialBlur
	public static int g_BlurLength = 0;

	//WaterBlurx2
	public static int g_timeduration = 0;

	//ContrastLower
	public static int g_SampleDist = 0;
	public static int g_SampleStrength = 0;

	//FullScreenBlur
	public static int g_BlurTex = 0;
	public static int g_Tex = 0;

	//WaterBlur
	public static int gtimeduration = 0;
	public static int g_Overlay = 0;

	//Bright
	public static int gdir = 0;

	//BlackShowHeroEffects
	public static int g_MainTex = 0;
	public static int gIntensity = 0;

	//Frostbitten
	public static int g_HeatForce = 0;
	public static int g_Duration = 0;

	//Snowflake
	public static int gamount = 0;
	public static int g_WorldPosX = 0;
	public static int g_WorldPosY = 0;
	public static int g_FogTex = 0;

	//Dynamic Blur
	public static int g_BlurFactor = 0;
	public static int g_BlurCenter = 0;

	//noblur
	public static int g_LerpFactor = 0;

	/// <summary>
	/// Init is static, so the caches do not depend on any PropertyConst instance.
	/// </summary>
	public PropertyConst()
	{
	}

	public static void Init()
	{
		SharedMaterial.Init();

		// use shared

		//ColorChange
		g_Percent = Shader.PropertyToID("_Percent");

		//WhiteFlash
		g_duration = Shader.PropertyToID("_duration");

		//RadialBlur
		g_BlurLength = Shader.PropertyToID("_BlurLength");

		// WaterBlurx2
		g_timeduration = Shader.PropertyToID("_timeduration");
		
		//ContrastLower
		g_SampleDist = Shader.PropertyToID("_SampleDist");
		g_SampleStrength = Shader.PropertyToID("_SampleStrength");

		//FullScreenBlur
		g_BlurTex = Shader.PropertyToID("_BlurTex");
		g_Tex = Shader.PropertyToID("_Tex");

		//WaterBlur
		gtimeduration = Shader.PropertyToID("timeduration"); // unity的图像增强自带有个前置“_”的timeduration，所以只能用不同于“_timeduration”的名字
		g_Overlay = Shader.PropertyToID("_Overlay");

		//Bright
		gdir = Shader.PropertyToID("dir");

		//BlackShowHeroEffects
		g_MainTex = Shader.PropertyToID("_MainTex");
		gIntensity = Shader.PropertyToID("Intensity");

		//Frostbitten
		g_HeatForce = Shader.PropertyToID("_HeatForce");
		g_Duration = Shader.PropertyToID("_Duration");

		//Snowflake
		gamount = Shader.PropertyToID("amount");
		g_WorldPosX = Shader.PropertyToID("_WorldPosX");
		g_WorldPosY = Shader.PropertyToID("_WorldPosY");
        g_FogTex = Shader.PropertyToID("_FogTex");

		// Dynamic Blur
		g_BlurFactor = Shader.PropertyToID("_BlurFactor");
		g_BlurCenter = Shader.PropertyToID("_BlurCenter");

		// noblur
		g_LerpFactor = Shader.PropertyToID("_LerpFactor");

	}
}

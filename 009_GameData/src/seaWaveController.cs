/*
 * Picks one random value between 0 and 10 in Start and writes it to this renderer's material as
 * _StartRandom every frame.
 */
using System;
using UnityEngine;
public class seaWaveController : MonoBehaviour
{
	private float m_startRandom;

	private Material m_material;

	private void Start()
	{
		this.m_material = base.gameObject.GetComponent<MeshRenderer>().material;
		this.m_startRandom = UnityEngine.Random.Range(0f, 10f);
	}

	private void Update()
	{
		this.m_material.SetFloat("_StartRandom", this.m_startRandom);
	}
}

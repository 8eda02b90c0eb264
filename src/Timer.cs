/*
 * Runs delayed callbacks: Wait lazily creates a GameObject named Timer with this component and
 * queues a deadline in DateTime ticks. Each frame Update merges newly queued entries, runs each
 * callback whose deadline has passed once, logs any exception, and keeps the rest.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 计时器工具
/// </summary>
internal class Timer : MonoBehaviour
{
	List<TimerData> mWait = new List<TimerData>();
	List<TimerData> mSave = new List<TimerData>();
	List<TimerData> mAdd = new List<TimerData>();


	void Update()
	{
		// Callbacks that call Wait add to the fresh mAdd list, so mWait is never changed while it
		// is being iterated.
		mWait.AddRange(mAdd);
		mAdd = new List<TimerData>();

		if (mWait.Count == 0)
		{
			return;
		}
		foreach (TimerData timer in mWait)
		{
			if (System.DateTime.Now.Ticks > timer.time)
			{
				try
				{
					if (timer.func != null)
					{
						timer.func();
					}

				}
				catch (Exception e)
				{
					Debug.LogError(e.ToString());
				}
			}
			else
			{
				mSave.Add(timer);
			}
		}
		mWait = mSave;
		mSave = new List<TimerData>();
	}

	public void Add(double time, TimerHandle func)
	{
		TimerData timer;
		timer = new TimerData();
		// A DateTime tick is 100 ns, so a delay of 1.5 seconds adds 15,000,000 ticks.
		long tmp = System.DateTime.Now.Ticks + (long)(time *10000000);
		// A sum that overflows to a negative value is pushed to long.MaxValue, so that callback
		// never fires.
		timer.time = tmp > 0 ? tmp : long.MaxValue;
		timer.func = func;
		mAdd.Add(timer);
	}


	static Timer mTimer;
	public static void Wait(double time, TimerHandle func)
	{
		if (mTimer == null)
		{
			Init();
		}
		mTimer.Add(time, func);
	}

	static void Init()
	{
		mTimer = new GameObject("Timer").AddComponent<Timer>();
	}
}

/// <summary>
/// 计时器回调
/// </summary>
public delegate void TimerHandle();

/// <summary>
/// 一个等待中的计时：到期时刻（DateTime ticks）与回调
/// </summary>
internal class TimerData
{
	public long time;
	public TimerHandle func;
}

/*
 * Turns each call that arrives on the event interface into a call of the matching delegate field.
 * Every method reads only its own field, so a call for an event whose field is unset does nothing.
 * Methods with ref or out parameters pass them straight through, so values a handler writes go
 * back to the caller. When no delegate is set, out parameters get zero or null, because C# demands
 * they be assigned on every path.
 */
namespace MTActiveScaleLib
{
	/// <summary>
	/// The sink given to Advise for one added handler: it implements the source interface, so
	/// the control calls it, and it hands each call on to the delegate of that event when set.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IMTActiveWeightEvents_SinkHelper : MTActiveScaleLib.IMTActiveWeightEvents
	{
		public int m_dwCookie;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnActivateEventHandler m_OnActivateDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnClickEventHandler m_OnClickDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnCreateEventHandler m_OnCreateDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnDblClickEventHandler m_OnDblClickDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnDestroyEventHandler m_OnDestroyDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnPaintEventHandler m_OnPaintDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_NewWeightEventHandler m_NewWeightDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_NewTareWeightEventHandler m_NewTareWeightDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_StatusChangeEventHandler m_StatusChangeDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler m_ScaleEngineServerNotAvailableDelegate;
		public MTActiveScaleLib.IMTActiveWeightEvents_OnMessageEventHandler m_OnMessageDelegate;

		/// <summary>
		/// The null check lets a call for an event that has no handler here pass without effect.
		/// </summary>
		public void OnActivate()
		{
			if (m_OnActivateDelegate != null)
			{
				m_OnActivateDelegate();
			}
		}

		public void OnClick()
		{
			if (m_OnClickDelegate != null)
			{
				m_OnClickDelegate();
			}
		}

		public void OnCreate()
		{
			if (m_OnCreateDelegate != null)
			{
				m_OnCreateDelegate();
			}
		}

		public void OnDblClick()
		{
			if (m_OnDblClickDelegate != null)
			{
				m_OnDblClickDelegate();
			}
		}

		public void OnDestroy()
		{
			if (m_OnDestroyDelegate != null)
			{
				m_OnDestroyDelegate();
			}
		}

		public void OnDeactivate()
		{
			if (m_OnDeactivateDelegate != null)
			{
				m_OnDeactivateDelegate();
			}
		}

		/// <summary>
		/// Key goes by reference, so a handler that changes it also changes the caller's variable.
		/// </summary>
		public void OnKeyPress(ref short Key)
		{
			if (m_OnKeyPressDelegate != null)
			{
				m_OnKeyPressDelegate(ref Key);
			}
		}

		public void OnPaint()
		{
			if (m_OnPaintDelegate != null)
			{
				m_OnPaintDelegate();
			}
		}

		public void NewWeight()
		{
			if (m_NewWeightDelegate != null)
			{
				m_NewWeightDelegate();
			}
		}

		public void NewTareWeight()
		{
			if (m_NewTareWeightDelegate != null)
			{
				m_NewTareWeightDelegate();
			}
		}

		public void StatusChange()
		{
			if (m_StatusChangeDelegate != null)
			{
				m_StatusChangeDelegate();
			}
		}

		/// <summary>
		/// With a handler, code is whatever the handler assigned; without one, it is 0.
		/// </summary>
		public void ScaleEngineServerNotAvailable(out short code)
		{
			if (m_ScaleEngineServerNotAvailableDelegate != null)
			{
				m_ScaleEngineServerNotAvailableDelegate(out code);
				return;
			}
			code = 0;
		}

		/// <summary>
		/// Without a handler, the three numbers come back 0 and MessageString comes back null. With
		/// a handler, all four are the handler's values, and the early return keeps the defaults
		/// below from overwriting them.
		/// </summary>
		public void OnMessage(out int MessageType, out int MessageSource, out int MessageNumber, out string MessageString)
		{
			if (m_OnMessageDelegate != null)
			{
				m_OnMessageDelegate(out MessageType, out MessageSource, out MessageNumber, out MessageString);
				return;
			}
			MessageType = 0;
			MessageSource = 0;
			MessageNumber = 0;
			MessageString = null;
		}
	}
}

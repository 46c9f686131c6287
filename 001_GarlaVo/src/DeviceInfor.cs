/*
 * Holds one device's name, number, online state and ordered channel list, and keeps every channel
 * record in step with the device. Channel numbers always equal list positions: the list
 * constructor, each AddChanel and both remove methods assign or reassign them. The DeviceName and
 * DeviceNo setters also write into the nested name record, and DeviceNo pushes the device number
 * into each channel currently listed. SetOnline passes only the offline state down to channels,
 * while SetOnlineAll passes either state.
 */
using System;
using System.Collections.Generic;

namespace GarlaVo
{
	[Serializable]
	public class DeviceInfor
	{
		private bool online;
		private int deviceNo;
		private string deviceName;
		/// <summary>
		/// Created in the parameterless constructor, so the DeviceName and DeviceNo setters can
		/// write Name and Index into it without a null check.
		/// </summary>
		private DeviceNameInfor _MyDeviceNameInfor;
		private List<ChanelInfor> _ChanelInforList;
		private bool _Visible;

		public DeviceInfor()
		{
			// The list must exist before DeviceNo is set, because that setter iterates it without
			// checking for null.
			this.ChanelInforList = new List<ChanelInfor>();
			this.Visible = true;
			this.MyDeviceNameInfor = new DeviceNameInfor();
		}

		public DeviceInfor(string Name)
			: this()
		{
			this.DeviceName = Name;
			this.MyDeviceNameInfor.Name = Name;
		}

		public DeviceInfor(string Name, List<ChanelInfor> chanelInforList)
			: this()
		{
			this.DeviceName = Name;
			this.MyDeviceNameInfor.Name = Name;
			// The caller's list object is kept, not copied, and each channel in it has its
			// ChanelNo overwritten with its index.
			this.ChanelInforList = chanelInforList;
			for (int i = 0; i < this.ChanelInforList.Count; i++)
			{
				ChanelInforList[i].ChanelNo = i;
			}
		}

		public DeviceNameInfor MyDeviceNameInfor
		{
			get { return this._MyDeviceNameInfor; }
			set { this._MyDeviceNameInfor = value; }
		}

		public List<ChanelInfor> ChanelInforList
		{
			get { return this._ChanelInforList; }
			set { this._ChanelInforList = value; }
		}

		/// <summary>
		/// Device name will be used for loging & displaying.
		/// </summary>
		public string DeviceName 
		{
			get 
			{
				return deviceName;
			}
			set 
			{
				deviceName = value;
				this.MyDeviceNameInfor.Name = deviceName;
			}
		}
		/// <summary>
		/// Device No. will be used for logging.
		/// </summary>
		public int DeviceNo 
		{
			get 
			{ 
				return this.deviceNo; 
			}
			set 
			{
				this.deviceNo = value;
				// Only channels already in the list get the number; channels added later keep
				// whatever DeviceNo they had.
				foreach (ChanelInfor cI in this.ChanelInforList)
				{
					cI.DeviceNo = value;
				}
				this.MyDeviceNameInfor.Index = this.deviceNo;
			}
		}

		public bool Visible
		{
			get { return this._Visible; }
			set { this._Visible = value; }
		}

		/// <summary>
		/// 個別通道を使用不能にする場合、ChanelInfor.setOnline(bool online) を使用する。
		/// </summary>
		/// <param name="online">デバイスとの通信状態が　false: NG, true: OK</param>
		public void SetOnline(bool online)
		{
			this.online = online;
			// Going offline marks every channel offline, but going online leaves each channel's
			// own state as it was; SetOnlineAll brings channels back online too.
			if (online == false)
			{
				foreach (ChanelInfor chI in this.ChanelInforList)
				{
					chI.SetOnline(this.online);
				}
			}
		}

		/// <summary>
		/// SetOnlineに記録しているデバイスとの通信状態を返します。
		/// </summary>
		/// <returns>デバイスとの通信状態が　false: NG, true: OK</returns>
		public bool GetOnline()
		{
			return this.online;
		}

		/// <summary>
		/// 個別通道を使用不能にする場合、ChanelInfor.setOnline(bool online) を使用する。
		/// </summary>
		/// <param name="online">デバイスとの通信状態が　false: NG, true: OK</param>
		public void SetOnlineAll(bool online)
		{
			this.online = online;
			foreach (ChanelInfor chI in this.ChanelInforList)
			{
				chI.SetOnline(online);
			}
		}

		/// <summary>
		/// Add a channel,
		/// </summary>
		/// <param name="chanelName">Channel name is for displaying only.</param>
		public void AddChanel(string chanelName)
		{
			ChanelInfor chI = new ChanelInfor();
			chI.ChanelName = chanelName;

			// The new channel takes the current count as its number, e.g. 3 when three channels
			// exist; if the list is null the channel is dropped without error.
			if (this.ChanelInforList != null)
			{
				chI.ChanelNo = this.ChanelInforList.Count;
				this.ChanelInforList.Add(chI);
			}
		}

		public void AddChanel(string chanelName, string chanelUnit)
		{
			ChanelInfor chI = new ChanelInfor();
			chI.ChanelName = chanelName;
			chI.Unit = chanelUnit;

			if (this.ChanelInforList != null)
			{
				chI.ChanelNo = this.ChanelInforList.Count;
				this.ChanelInforList.Add(chI);
			}
		}

		public void AddChanel(ChanelInfor chanelInfor)
		{
			if (this.ChanelInforList != null)
			{
				chanelInfor.ChanelNo = this.ChanelInforList.Count;
				this.ChanelInforList.Add(chanelInfor);
			}
		}

		public void RemoveChanelAt(int index)
		{
			// An out-of-range index does nothing; after a removal the rest are renumbered from
			// zero, so removing index 1 of channels 0, 1, 2 leaves numbers 0 and 1.
			if (index < this.ChanelInforList.Count && index >= 0)
			{
				this.ChanelInforList.RemoveAt(index);
				for (int i = 0; i < this.ChanelInforList.Count; i++)
				{
					this.ChanelInforList[i].ChanelNo = i;
				}
			}
		}

		public void RemoveRange(int index, int count)
		{
			// Only a range lying wholly inside the list is removed; a count of zero or less, or a
			// range past the end, does nothing.
			if (index + count <= this.ChanelInforList.Count && index >= 0 && count > 0)
			{
				this.ChanelInforList.RemoveRange(index, count);
				for (int i = 0; i < this.ChanelInforList.Count; i++)
				{
					this.ChanelInforList[i].ChanelNo = i;
				}
			}
		}

		public void ClearChanel()
		{
			this.ChanelInforList.Clear();
		}

		/// <summary>
		/// Return all channel names
		/// </summary>
		/// <returns>Channel Nams</returns>
		public List<string> ChanelNameList()
		{
			List<string> cNL = new List<string>();

			foreach (ChanelInfor chI in this.ChanelInforList)
			{
				cNL.Add(chI.ChanelName);
			}
			return cNL;
		}

		/// <summary>
		/// Return Displayed channel name.
		/// </summary>
		/// <returns>Channel Names</returns>
		public List<string> ChanelNameDispList()
		{
			List<string> cNL = new List<string>();

			foreach (ChanelInfor chI in this.ChanelInforList)
			{
				// Channels whose Visible is false are left out, so positions in this list need not
				// match ChanelNo.
				if (chI.Visible == true)
				{
					cNL.Add(chI.ChanelName);
				}
			}
			return cNL;
		}

		/// <summary>
		/// 使用中の通道を使用不能にする場合のメソッド。
		/// </summary>
		/// <param name="online"></param>
		public void setOnlineAllchanel(bool online)
		{
			// Unlike SetOnlineAll, this changes only the channels and leaves the device's own
			// online flag as it was.
			foreach (ChanelInfor chI in this.ChanelInforList)
			{
				chI.SetOnline(online);
			}
		}

		[Serializable]
		public class DeviceNameInfor
		{
			string nameValue;
			int index;

			public DeviceNameInfor()
			{ 
			}

			public DeviceNameInfor(string name)
				: this()
			{
				this.nameValue = name;
			}

			public string Name
			{
				get
				{
					return this.nameValue;
				}
				set
				{
					this.nameValue = value;
				}
			}
			public int Index
			{
				get
				{
					return this.index;
				}
				set
				{
					this.index = value;
				}
			}

			public DeviceNameInfor Self
			{
				get
				{
					return this;
				}
			}

			// Monoのコンボセルは DisplayMember を使わずに ToString を表示する
			public override string ToString()
			{
				return this.nameValue;
			}
		}
	}
}

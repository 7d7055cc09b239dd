/*
 * Drives storage-device selection and the loading and saving of options, high scores and player
 * 1's Zoot data through request flags that Update polls once per frame. Update serves at most one
 * request per call, in the order device, load, save. A load or save without a connected device
 * first raises the device request and waits for it. The device selector opens asynchronously
 * through the Guide, and its callback stores the chosen device and clears the device request.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace TorleVan
{
    public static class ZooFile
    {
        public static bool FileIsOpen = false;
        public static bool CallGetStorageDevice = false;
        public static bool CallGetStorageDevicePlayer = false;
        public static bool CallLoadGame = false;
        public static bool CallSaveGame = false;
        
        private static IAsyncResult result;
        private static object stateobj;
    	public static StorageDevice StorageDevice;
    	
		/// <summary>
		/// False both when no device has been chosen and when the chosen one has been disconnected.
		/// </summary>
		public static bool IsStorageDeviceConnected
		{
			get
			{
				if (StorageDevice != null)
					if (StorageDevice.IsConnected == true)
						return true;
				return false;
			}
		}
		

		public static void GetStorageDevice()
		{
			if (StorageDevice == null)
			{
				// The selector is opened only while no other Guide screen is visible; otherwise
				// nothing is shown and a pending request set for Update tries again next frame.
				if (!Guide.IsVisible)
				{
			    	StorageDevice = null;
			    	stateobj = "GetDevice";
			    	try
			    	{
		    			Guide.BeginShowStorageDeviceSelector(getDevice, stateobj);
					}
					catch
					{
						ZooDebug.HeadingWrite("ZooFile.GetStorageDevice() : Exception catch");
					}
				}
			}
			else if (StorageDevice.IsConnected == false)
			{
				if (!Guide.IsVisible)
				{
			    	StorageDevice = null;
			    	stateobj = "GetDevice";
			    	try
			    	{
		    			Guide.BeginShowStorageDeviceSelector(getDevice, stateobj);
					}
					catch
					{
						ZooDebug.HeadingWrite("ZooFile.GetStorageDevice() : Exception catch");
					}
				}
			}
		}
		
		
		/// <summary>
		/// Opens the selector for the given player's joypad; when a device is already held it only
		/// clears CallGetStorageDevicePlayer.
		/// </summary>
		public static void GetStorageDevice(int player)
		{
			if (StorageDevice == null)
			{
				if (!Guide.IsVisible)
				{
			    	StorageDevice = null;
			    	stateobj =  "GetDevice for Player" + ZooPlayer.PlayerArray[player].JoypadIndex.ToString();
		    		Guide.BeginShowStorageDeviceSelector(ZooPlayer.PlayerArray[player].JoypadIndex, getDevice, stateobj);
				}
			}
			else
				CallGetStorageDevicePlayer = false;
		}
		
		
		/// <summary>
		/// Callback of the device selector; a cancelled selection leaves StorageDevice null and
		/// drops the pending load or save, so the selector is not shown again.
		/// </summary>
		private static void getDevice(IAsyncResult result)
		{
            StorageDevice = Guide.EndShowStorageDeviceSelector(result);
            CallGetStorageDevice = false;
            if (StorageDevice == null) { CallLoadGame = false; CallSaveGame = false; }
            ZooDebug.LogWrite("ZooFile.getDevice() : new device");
		}
		
        public static void Update()
        {
        	if (CallGetStorageDevice)
        	{
        		GetStorageDevice();
        		// Keeps the request set until a connected device has been obtained, so the
        		// selector is offered again on later frames.
        		CallGetStorageDevice = ! IsStorageDeviceConnected;
        	}
        	else if (CallLoadGame)
        	{
				if (IsStorageDeviceConnected)
				{
					ZooOptions.Load();
					ZooHiScores.Load();
					ZooPlayer.PlayerArray[1].Zoot.Load();
					CallLoadGame = false;
				}
				else
					CallGetStorageDevice = true;
			}
			else if (CallSaveGame)
			{
				if (IsStorageDeviceConnected)
				{
					ZooOptions.Save();
					ZooHiScores.Save();
					ZooPlayer.PlayerArray[1].Zoot.Save();
					CallSaveGame = false;
				}
				else
					CallGetStorageDevice = true;
			}
        }
	}
}

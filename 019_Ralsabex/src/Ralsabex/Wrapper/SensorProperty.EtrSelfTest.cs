/*
 * Builds the text of each row in a self-test view. Each row has its own property backed by one
 * entry of NN4_EtrSelfTestTable, indexed 0 to 18. Every getter works as a poll. While the entry's
 * requestCounter is below its requestPeriod, the getter only counts up and returns the cached
 * display text. Once the counter reaches the period, it queries the device through
 * DllAccess.EtrDllAccess (or, for the MAC row, host-name resolution and SendARP), stores the new
 * display text and resets the counter. Setters overwrite the display text and arm the counter so
 * that the next read queries at once. Reading NN4_EtrSelfTestCount restarts every row's wait.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;



namespace Ralsabex.Wrapper
{
	partial class SensorProperty
	{
		#region プロパティ
		/// <summary>
		/// Returns the number of rows as a string and, as a side effect, zeroes every row's
		/// requestCounter. After this, a row with requestPeriod 3 serves cached text for three
		/// reads (counter 0→1→2→3) and queries on the fourth. A row whose period is 0 or less still
		/// queries on the very next read.
		/// </summary>
		public string NN4_EtrSelfTestCount
		{
			get
			{
				for (int index = 0; index < NN4_EtrSelfTestTable.Length; index++)
				{
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				return NN4_EtrSelfTestTable.Length.ToString();
			}
		}

		public string NN4_EtrSelfTestItem0
		{
			get
			{
				int index = 0;
				// The query runs when the counter has caught up with the period. A failed query
				// also resets the counter, so the next attempt waits a full period again.
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// The three result buffers and the four FPGA version arrays are each POWER_2KW
					// bytes long. They are allocated before the call so that EscGetTestResult has
					// storage to fill. The same call is repeated by rows 1 to 5, and each of those
					// rows reads a different part of its output.
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					// A negative return value leaves the previous display text in place. This row
					// shows the third buffer, decoded as ASCII with trailing NUL padding removed.
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo))
					{
						NN4_EtrSelfTestTable[index].display = Encoding.ASCII.GetString(data3).TrimEnd('\0');
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					// Only this row sends EscSetSelfTest(0, 1). It does so on each read that does
					// not query, so the device gets the request once per waiting poll until the
					// counter reaches the period.
					DllAccess.EtrDllAccess.EscSetSelfTest(0, 1);
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				// Every getter ends the same way: it passes the entry's title, row index, name,
				// def, display and comment to createSelfTestString, and returns that string
				// whether or not a query happened on this read.
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				// The setter stores the given text and sets the counter equal to requestPeriod.
				// That satisfies the period-versus-counter check, so the next read of this
				// property queries the device instead of waiting. Every other row's setter works
				// the same way.
				int index = 0;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem1
		{
			get
			{
				int index = 1;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					// Same EscGetTestResult call as row 0. This row displays the first buffer,
					// data1, decoded as ASCII with trailing NULs trimmed.
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo))
					{
						NN4_EtrSelfTestTable[index].display = Encoding.ASCII.GetString(data1).TrimEnd('\0');
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 1;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem2
		{
			get
			{
				int index = 2;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo))
					{
						// This row displays the first FPGA version array from fpgaInfo. Row 3
						// displays the second.
						NN4_EtrSelfTestTable[index].display = Encoding.ASCII.GetString(fpgaInfo.FpgaVer1).TrimEnd('\0');
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 2;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem3
		{
			get
			{
				int index = 3;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo))
					{
						// The second FPGA version array, trimmed of trailing NULs. The third and
						// fourth arrays are filled but not shown by any row here.
						NN4_EtrSelfTestTable[index].display = Encoding.ASCII.GetString(fpgaInfo.FpgaVer2).TrimEnd('\0');
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 3;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem4
		{
			get
			{
				int index = 4;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					// The extra "NG" test latches a failure. Once this row shows "NG", later
					// queries skip the update, so it stays "NG" until the setter writes something
					// else.
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo)
						&& NN4_EtrSelfTestTable[index].display != "NG")
					{
						// Bit 0 of errorFlags decides this row. For example, errorFlags = 3 sets
						// both bit 0 and bit 1, so this row and row 5 both become "NG". errorFlags
						// = 2 leaves this row "OK".
						if ((errorFlags & 1) != 0)
						{
							NN4_EtrSelfTestTable[index].display = "NG";
						}
						else
						{
							NN4_EtrSelfTestTable[index].display = "OK";
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 4;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem5
		{
			get
			{
				int index = 5;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					byte[] data1 = new byte[POWER_2KW];
					byte[] data2 = new byte[POWER_2KW];
					byte[] data3 = new byte[POWER_2KW];
					DllAccess.EtrDllAccess.FpgaVerInfo fpgaInfo = default(DllAccess.EtrDllAccess.FpgaVerInfo);
					fpgaInfo.FpgaVer1 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer2 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer3 = new byte[POWER_2KW];
					fpgaInfo.FpgaVer4 = new byte[POWER_2KW];
					short errorFlags, extra;
					// Same latching rule as row 4: a row already showing "NG" is not updated by
					// later queries.
					if (0 <= DllAccess.EtrDllAccess.EscGetTestResult(0, data1, out errorFlags, data2, data3, out extra, ref fpgaInfo)
						&& NN4_EtrSelfTestTable[index].display != "NG")
					{
						// Bit 1 (mask 2) of errorFlags decides this row. With errorFlags = 1 this
						// row shows "OK" while row 4 shows "NG".
						if ((errorFlags & 2) != 0)
						{
							NN4_EtrSelfTestTable[index].display = "NG";
						}
						else
						{
							NN4_EtrSelfTestTable[index].display = "OK";
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 5;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem6
		{
			get
			{
				int index = 6;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short valid, temperature;
					// The reading is used only when the call succeeds and the valid flag is
					// non-zero. Otherwise the previous text stays.
					if (0 <= DllAccess.EtrDllAccess.EscGetSensorTemp(0, out valid, out temperature) && valid != 0)
					{
						// The device value is in hundredths. A raw value of 2534 becomes 25.34.
						// ToString() uses the current culture, so the decimal separator follows
						// the machine's locale.
						double value = temperature / 100d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 6;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem7
		{
			get
			{
				int index = 7;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short sensorChange;
					// Only the codes 0, 1 and 2 are mapped. Any other code, or a failed call,
					// leaves the previous text unchanged.
					if (0 <= DllAccess.EtrDllAccess.EscGetSensorChange(0, out sensorChange))
					{
						if (sensorChange == 0)
						{
							NN4_EtrSelfTestTable[index].display = "MJ";
						}
						else if (sensorChange == 1)
						{
							NN4_EtrSelfTestTable[index].display = "HF";
						}
						else if (sensorChange == 2)
						{
							NN4_EtrSelfTestTable[index].display = "LF";
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 7;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem8
		{
			get
			{
				int index = 8;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short valid, extra;
					int depth;
					// The depth arrives as an int in hundredths, for example 1250 → 12.5. Like the
					// temperature row, it needs the valid flag to be non-zero.
					if (0 <= DllAccess.EtrDllAccess.EscGetDepth(0, out valid, out depth, out extra) && valid != 0)
					{
						double value = depth / 100d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 8;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem9
		{
			get
			{
				int index = 9;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short valid, speed;
					// The speed comes from a short in hundredths, so the largest positive raw
					// value, 32767, shows as 327.67.
					if (0 <= DllAccess.EtrDllAccess.EscGetSensorSpeed(0, out valid, out speed) && valid != 0)
					{
						double value = speed / 100d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 9;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem10
		{
			get
			{
				int index = 10;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short extra, voltage;
					// Unlike the temperature, depth and speed rows, this one has no valid flag to
					// check. The first output is ignored, and only the call's return value gates
					// the update. A raw value of 1200 shows as 12.
					if (0 <= DllAccess.EtrDllAccess.EscGetPowerSupplyVoltage(0, out extra, out voltage))
					{
						double value = voltage / 100d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 10;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem11
		{
			get
			{
				int index = 11;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// This row only queries when EtrHostName is non-empty. The counter reset is
					// also inside that branch. So with no host name, the counter stays at or above
					// the period, and every read re-checks without counting up.
					string hostName = EtrHostName;
					if (!string.IsNullOrEmpty(hostName))
					{
						// The host name is passed as ASCII bytes, and the returned uint address
						// goes straight to SendARP with source address 0.
						uint ipAddress = DllAccess.ValtevikDllAccess.NcHostNameToIpAddr(Encoding.ASCII.GetBytes(hostName));
						// The buffer and length both start at 6, the size of a MAC address.
						// SendARP's return value is not checked, so the text is built from
						// whatever the buffer holds. The buffer starts as six zero bytes.
						byte[] macAddress = new byte[6];
						int macLength = 6;
						SendARP(ipAddress, 0u, macAddress, ref macLength);
						// Each byte becomes two uppercase hex digits, and the digits are joined
						// with colons. For example, bytes 0A 1B 2C 3D 4E 5F give
						// "0A:1B:2C:3D:4E:5F".
						string text = macAddress[0].ToString("X2");
						text += ":";
						text += macAddress[1].ToString("X2");
						text += ":";
						text += macAddress[2].ToString("X2");
						text += ":";
						text += macAddress[3].ToString("X2");
						text += ":";
						text += macAddress[4].ToString("X2");
						text += ":";
						text += macAddress[5].ToString("X2");
						NN4_EtrSelfTestTable[index].display = text;
						NN4_EtrSelfTestTable[index].requestCounter = 0;
					}
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 11;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem12
		{
			get
			{
				int index = 12;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// The display is cleared before the query. A failed call, a sensor type other
					// than "DFF1" or "DFF3", or a model number missing from the list therefore
					// shows an empty string, not stale text.
					NN4_EtrSelfTestTable[index].display = "";
					short modelNumber;
					short[] others = new short[7];
					// Only the third output of EscGetXducer, the model number, is used. The other
					// seven outputs land in a scratch array. Channel 0 here pairs with
					// EtrSensorTypeA.
					if (0 <= DllAccess.EtrDllAccess.EscGetXducer(0, out others[0], out others[1], out modelNumber, out others[2], out others[3], out others[4], out others[5], out others[6]))
					{
						if (EtrSensorTypeA == "DFF1")
						{
							// The list is searched in order, and the first entry whose Number
							// matches supplies ModelName. The break stops at that first match.
							foreach (TransducerModelListForDFF1 model in _TransducerModelListForDFF1)
							{
								if (model.Number == modelNumber)
								{
									NN4_EtrSelfTestTable[index].display = model.ModelName;
									break;
								}
							}
						}
						else if (EtrSensorTypeA == "DFF3")
						{
							foreach (TransducerModelListForDFF3 model in _TransducerModelListForDFF3)
							{
								if (model.Number == modelNumber)
								{
									NN4_EtrSelfTestTable[index].display = model.ModelName;
									break;
								}
							}
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 12;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem13
		{
			get
			{
				int index = 13;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// Same lookup as row 12, but for channel 1, chosen by EtrSensorTypeB.
					NN4_EtrSelfTestTable[index].display = "";
					short modelNumber;
					short[] others = new short[7];
					// Channel 1 of EscGetXducer. The model number is the third output, as in row
					// 12.
					if (0 <= DllAccess.EtrDllAccess.EscGetXducer(1, out others[0], out others[1], out modelNumber, out others[2], out others[3], out others[4], out others[5], out others[6]))
					{
						if (EtrSensorTypeB == "DFF1")
						{
							foreach (TransducerModelListForDFF1 model in _TransducerModelListForDFF1)
							{
								if (model.Number == modelNumber)
								{
									NN4_EtrSelfTestTable[index].display = model.ModelName;
									break;
								}
							}
						}
						else if (EtrSensorTypeB == "DFF3")
						{
							foreach (TransducerModelListForDFF3 model in _TransducerModelListForDFF3)
							{
								if (model.Number == modelNumber)
								{
									NN4_EtrSelfTestTable[index].display = model.ModelName;
									break;
								}
							}
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 13;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem14
		{
			get
			{
				int index = 14;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// The display is cleared first, so a failed call shows an empty string.
					NN4_EtrSelfTestTable[index].display = "";
					short first;
					short[] others = new short[7];
					// Here the first output of EscGetXducer for channel 0 is used. It is in
					// tenths, so a raw value of 125 becomes 12.5.
					if (0 <= DllAccess.EtrDllAccess.EscGetXducer(0, out first, out others[0], out others[1], out others[2], out others[3], out others[4], out others[5], out others[6]))
					{
						double value = first / 10d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 14;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem15
		{
			get
			{
				int index = 15;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// Same as row 14, but for channel 1: the first output divided by 10, or empty
					// text if the call fails.
					NN4_EtrSelfTestTable[index].display = "";
					short first;
					short[] others = new short[7];
					if (0 <= DllAccess.EtrDllAccess.EscGetXducer(1, out first, out others[0], out others[1], out others[2], out others[3], out others[4], out others[5], out others[6]))
					{
						double value = first / 10d;
						NN4_EtrSelfTestTable[index].display = value.ToString();
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 15;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem16
		{
			get
			{
				int index = 16;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// The display is cleared, and it stays empty unless EtrSensorTypeB is "DFF3".
					// This row queries channel 0 but is gated on the B sensor type.
					NN4_EtrSelfTestTable[index].display = "";
					if (EtrSensorTypeB == "DFF3")
					{
						short setting;
						short[] others = new short[7];
						// The seventh output of EscGetXducer selects a letter. The range check 0 ≤
						// setting < 5 keeps the index inside the five labels. For example, 2 gives
						// "C", while 5 or -1 leaves the text empty.
						string[] labels = new string[] { "A", "B", "C", "D", "E" };
						if (0 <= DllAccess.EtrDllAccess.EscGetXducer(0, out others[0], out others[1], out others[2], out others[3], out others[4], out others[5], out setting, out others[6])
							&& 0 <= setting && setting < 5)
						{
							NN4_EtrSelfTestTable[index].display = labels[setting];
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 16;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem17
		{
			get
			{
				int index = 17;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					// Like row 16, this row starts empty and only fills in when EtrSensorTypeB is
					// "DFF3".
					NN4_EtrSelfTestTable[index].display = "";
					if (EtrSensorTypeB == "DFF3")
					{
						short setting;
						short[] others = new short[7];
						string[] labels = new string[] { "A", "B", "C", "D", "E" };
						// Channel 1 of EscGetXducer. The seventh output, if it is between 0 and 4,
						// is shown as "A" to "E".
						if (0 <= DllAccess.EtrDllAccess.EscGetXducer(1, out others[0], out others[1], out others[2], out others[3], out others[4], out others[5], out setting, out others[6])
							&& 0 <= setting && setting < 5)
						{
							NN4_EtrSelfTestTable[index].display = labels[setting];
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				int index = 17;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}

		public string NN4_EtrSelfTestItem18
		{
			get
			{
				int index = 18;
				if (NN4_EtrSelfTestTable[index].requestPeriod <= NN4_EtrSelfTestTable[index].requestCounter)
				{
					short status;
					// A failed call keeps the previous text. A successful call always replaces it,
					// because the switch has a default case.
					if (0 <= DllAccess.EtrDllAccess.EscGetTDIDStatus(0, out status))
					{
						// The status codes map as follows: -1 → "--"; 0 or 1 → "OK"; 4, 5, 8 or 9
						// → "NG". Any other value, for example 2, shows "not available".
						switch (status)
						{
							case -1:
								NN4_EtrSelfTestTable[index].display = "--";
								break;
							case 0:
							case 1:
								NN4_EtrSelfTestTable[index].display = "OK";
								break;
							case 4:
							case 5:
							case 8:
							case 9:
								NN4_EtrSelfTestTable[index].display = "NG";
								break;
							default:
								NN4_EtrSelfTestTable[index].display = "not available";
								break;
						}
					}
					NN4_EtrSelfTestTable[index].requestCounter = 0;
				}
				else
				{
					NN4_EtrSelfTestTable[index].requestCounter++;
				}
				return createSelfTestString(NN4_EtrSelfTestTable[index].title, index, NN4_EtrSelfTestTable[index].name, NN4_EtrSelfTestTable[index].def, NN4_EtrSelfTestTable[index].display, NN4_EtrSelfTestTable[index].comment);
			}
			set
			{
				// The same arming rule as every other row: the given text is shown now, and the
				// next read queries the TDID status again.
				int index = 18;
				NN4_EtrSelfTestTable[index].display = value;
				NN4_EtrSelfTestTable[index].requestCounter = NN4_EtrSelfTestTable[index].requestPeriod;
			}
		}
		#endregion
	}
}

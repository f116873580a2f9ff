/*
 * These are click handlers for the form's link labels. Each one brings a page of the TC_MainLayout
 * tab control to the front and passes that page's caption to SetWindowTitle. The one helper that
 * does other work, CountClbCtrl, turns the ticked items of a CheckedListBox into a bit mask. When
 * it is given the ItemCheck arguments for a change still in progress, it counts that pending
 * change as already applied.
 */
using System;
using BSE.Windows.Forms;
using System.Windows.Forms;
using System.Threading;

namespace GV300MT
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every handler below does the same two steps: select the matching tab page, then hand its
		/// caption to SetWindowTitle. A new page only needs another handler of the same shape,
		/// wired to its link label.
		/// </summary>
		private void LL_GTEFS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTEFS;
			SetWindowTitle("Extend digit fuel sensor");
		}
		
		private void LL_GTACD_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTACD;
			SetWindowTitle("AC100 Devices Setting");
		}
		
		private void LL_GTJBS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTJBS;
			SetWindowTitle("Jamming Behavior Setting");
		}
		
		private void LL_GTSSR_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTSSR;
			SetWindowTitle("Start Stop Report");
		}
		
		private void LL_GTFFC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTFFC;
			SetWindowTitle("Frequency Change of Fixed Report Information");
		}
		
		private void LL_HarshBehaviorMonitoring_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTHBM;
			SetWindowTitle("Harsh Behavior Monitoring");
		}
		
		private void LL_ExcessiveIdlingDetection_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTIDL;
			SetWindowTitle("Excessive Idling Detection");
		}
		
		private void LL_HourMeterCounter_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTHMC;
			SetWindowTitle("Hour Meter Counter");
		}
		
		private void LL_GTOUT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTOUT;
			SetWindowTitle("Digital Output Port Settings");
		}
		
		private void LL_GTQSS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTQSS;
			SetWindowTitle("Quick Start Settings");
		}
		
		private void LL_GTSRI_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTSRI;
			SetWindowTitle("Backend Server Configuration");
		}
		
		private void LL_GTBSI_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTBSI;
			SetWindowTitle("Bearer Settings");
		}
		
		private void LL_GTCFG_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTCFG;
			SetWindowTitle("Global Configuration");
		}
		
		private void LL_GTPIN_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTPIN;
			SetWindowTitle("Auto-Unlock PIN");
		}
		
		private void LL_GTDOG_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTDOG;
			SetWindowTitle("Software Protocol Watchdog");
		}
		
		private void LL_GTOWH_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTOWH;
			SetWindowTitle("Outside Working Hours");
		}
		
		private void LL_GTTMA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTTMA;
			SetWindowTitle("Time Adjustment");
		}
		
		private void LL_ConnectionSetting_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// This handler selects by index rather than by page, so it always shows whichever page
			// sits first in TC_MainLayout, captioned "Brief Description"; reordering the tabs
			// changes what this link opens.
			TC_MainLayout.SelectedIndex = 0;
			SetWindowTitle("Brief Description");
		}

		private void LL_GTFRI_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTFRI;
			SetWindowTitle("Fixed Report Information");
		}
		
		private void LL_GTRTO_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTRTO;
			SetWindowTitle("Real Time Operation");
		}
		
		private void LL_GTGEO_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTGEO;
			SetWindowTitle("Geo-Fence Configuration");
		}
		
		private void LL_GTTOW_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTTOW;
			SetWindowTitle("Tow Alarm Configuration");
		}
		
		private void LL_GTSPD_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTSPD;
			SetWindowTitle("Speed Alarm");
		}
		
		private void LL_GTSOS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTSOS;
			SetWindowTitle("SOS Alarm");
		}
		
		private void LL_GTEPS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTEPS;
			SetWindowTitle("External Power Supply Monitoring");
		}
		
		private void LL_GTDIS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTDIS;
			SetWindowTitle("Digital Input Port Settings");
		}
		
		private void LL_GTAIS_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTAIS;
			SetWindowTitle("Analog Input Port Settings");
		}
		
		private void LL_GTIOB_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTIOB;
			SetWindowTitle("Input/Output Port Binding");
		}
		
		private void LL_GTMON_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTMON;
			SetWindowTitle("Voice Monitor");
		}
		
		private void LL_GTDAT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTDAT;
			SetWindowTitle("Transparent Data Transmission");
		}
		
		private void LL_GTURT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTURT;
			SetWindowTitle("Serial Port Settings");
		}
		
		private void LL_GTJDC_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTJDC;
			SetWindowTitle("Jamming Detection Configuration");
		}
		
		private void LL_GTWLT_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTWLT;
			SetWindowTitle("White List");
		}
		
		private void LL_GTHRM_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			TC_MainLayout.SelectedTab = TP_GTHRM;
			SetWindowTitle("Hex Report Mask");
		}

		/// <summary>
		/// Builds a bit mask from a checklist, with bit i set when item i is ticked; for example,
		/// ticks on items 0 and 2 give 5. The mask is 64 bits wide, so each of up to 64 items gets
		/// its own bit.
		/// </summary>
		private long CountClbCtrl(object sender, object reserved)
		{
			// The cast throws InvalidCastException if sender is anything other than a
			// CheckedListBox.
			CheckedListBox clb = (CheckedListBox)sender;
			long mask = 0;
			int i;
			
			CheckedListBox.ObjectCollection Items = clb.Items;
			
			// The reserved argument must be null or an object array; any other type throws at this
			// cast. The code expects element 0 to be the control and element 1 to be
			// ItemCheckEventArgs.
			object[] args = (object[])(reserved);
			
			// This is a reference comparison. If the arguments belong to some other control, the
			// method falls through to the plain count of current ticks below. A non-null but empty
			// array throws IndexOutOfRangeException when args[0] is read.
			if ( (args != null) && (args[0]==sender) ) {
				
				// A null element 1 casts to null; an element of another type throws
				// InvalidCastException.
				ItemCheckEventArgs e = (ItemCheckEventArgs)args[1];
				
				// With a matching sender but a null e, the loop is skipped and the method returns
				// 0, even if items are ticked.
				if (e != null) {
					for ( i=0; i<Items.Count; i++ ) {
						// WinForms raises ItemCheck before the CheckedListBox stores the new
						// state, so GetItemChecked would still report the old value for e.Index.
						// The pending NewValue is used for that item instead. Example: items 1 and
						// 3 are ticked and the event unticks item 3; the loop adds 2 for item 1,
						// skips item 3's stale tick, and returns 2.
						if (e.Index == i) {
							// Only CheckState.Checked sets the bit, so a pending Indeterminate
							// state counts as unticked.
							if ( e.NewValue == CheckState.Checked )
							{
								mask |= (1L << i);
							}
							// Skipping the stored-state read here keeps the old tick of the
							// changing item out of the mask.
							continue;
						}
						if ( clb.GetItemChecked(i) )
						{
							mask |= (1L << i);
						}
					}
				}
				
			} else {
			
				// Without a pending event, the mask reflects the stored tick states only; an empty
				// list leaves it at 0.
				for ( i=0; i < Items.Count; i++ ) {
					if ( clb.GetItemChecked(i) )
					{
						mask |= (1L << i);
					}
				}
			}
			// Example: four items with 0 and 3 ticked give 1 + 8 = 9.
			return mask;
		}
	}
}

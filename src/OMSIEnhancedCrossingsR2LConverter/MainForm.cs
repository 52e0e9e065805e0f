/*
 * Reverses the path sections of scenery object (.sco) files. The user picks a folder, the list
 * button fills listBox1 with matching files, and the run button starts backgroundWorker1. The
 * worker rewrites each listed file in turn, turning every qualifying [path] block around so that
 * it starts where it used to end, then saves it in place or under an RHD_ name. Controls are
 * disabled through Invoke when the work begins and re-enabled in the completion handler, which
 * also reports success or the exception that stopped the run.
 */
using System;
using System.IO;
using System.Text;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;

namespace OMSIEnhancedCrossingsR2LConverter
{
	public partial class MainForm : Form
	{
		public MainForm()
		{
			InitializeComponent();
		}
		
		void ButtonChooseFolderClick(object sender, EventArgs e)
		{
			// Only an OK result replaces the path; cancelling keeps whatever text is already
			// there.
			if (folderBrowserDialogChooseFolder.ShowDialog() == DialogResult.OK) {
				textBoxPath.Text = folderBrowserDialogChooseFolder.SelectedPath;
			}
		}
		
		void ButtonListThemClick(object sender, EventArgs e)
		{
			// The list is rebuilt from scratch, so a second click replaces it rather than
			// appending, and these entries are exactly the files the run step will process.
			listBox1.Items.Clear();
			if (checkBoxSubDirs.Checked == true) {
				foreach (string i in Directory.GetFiles(textBoxPath.Text,"*.sco",SearchOption.AllDirectories)) {
					listBox1.Items.Add(i);
				}
			} else {
				foreach (string i in Directory.GetFiles(textBoxPath.Text,"*.sco",SearchOption.TopDirectoryOnly)) {
					listBox1.Items.Add(i);
				}
			}
		}
		
		void ButtonRunClick(object sender, EventArgs e)
		{
			backgroundWorker1.RunWorkerAsync();
		}
		
		void BackgroundWorker1DoWork(object sender, DoWorkEventArgs e)
		{
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;//*.sco numbers use '.'
			// Controls belong to the UI thread, so they are changed through Invoke;
			// BackgroundWorker1RunWorkerCompleted re-enables the same six.
			Invoke((MethodInvoker)delegate {
				textBoxPath.Enabled = false;
				buttonChooseFolder.Enabled = false;
				buttonListThem.Enabled = false;
				checkBoxAddRHDPrefix.Enabled = false;
				checkBoxNoDelete.Enabled = false;
				buttonRun.Enabled = false;
				
				labelStatus.Text = "Currently processing file 0 of " + listBox1.Items.Count + " from list. (0%)";
			});
			
			int fileCounter = 0;

			// An exception in any file, such as a malformed number or a [path] header with fewer
			// than twelve lines after it, ends the whole run; files already handled stay rewritten
			// and the message appears in the status label.
			foreach (string i in listBox1.Items) {
				string[] lines = File.ReadAllLines(i, new ASCIIEncoding());
				
				for (int a = 0; a < lines.Length; a++) {
					//Path Section
					if (lines[a] == "[path]") {
						// Only blocks whose eleventh value after the header is 0 or 1 are
						// converted; the next twelve lines are read as X, Y, Z, heading, radius,
						// length, start grade, end grade, then four more values.
						if (lines[a + 11] == "0" || lines[a + 11] == "1") {
							//Lets begin...
							double startX = 0;
							double startY = 0;
							double pX = Convert.ToDouble(lines[a + 1]);
							double pY = Convert.ToDouble(lines[a + 2]);
							double pZ = Convert.ToDouble(lines[a + 3]);
							double pA = Convert.ToDouble(lines[a + 4]);
							double pRadius = Convert.ToDouble(lines[a + 5]);
							double pLength = Convert.ToDouble(lines[a + 6]);
							double pStartGrade = Convert.ToDouble(lines[a + 7]);
							double pEndGrade = Convert.ToDouble(lines[a + 8]);
							int pts = Convert.ToInt32(lines[a + 9]);//Track Section Type - Number
							double psp = Convert.ToDouble(lines[a + 10]);
							int pfx = Convert.ToInt32(lines[a + 11]);
							int pdlod = Convert.ToInt32(lines[a + 12]);

							//Calculate each section, but stop when needed
							if (pRadius != 0) {
								//Get some important stuff
								double theta = (pLength / 2 / Math.PI / pRadius) * 360;
								// theta is the signed arc angle in degrees (length over
								// circumference times 360, with its sign taken from the radius),
								// and dist is the chord length from the law of cosines;
								// originalAngle works out to theta/2, the chord's direction
								// relative to the start heading. Example: radius 100 and length
								// 157.08 give theta 90, dist 141.42 and originalAngle 45.
								double dist = Math.Sqrt((pRadius * pRadius) + (pRadius * pRadius) - 2 * (pRadius * pRadius) * Math.Cos((theta/180d) * Math.PI));
								double originalAngle = theta/(Math.Abs(theta)) * (90-(180-Math.Abs(theta))/2);
								double finalAngle = pA + originalAngle;
								
								// Wraps finalAngle into [-180, 180) so the range checks below see
								// only one form of each angle.
								bool determine1 = true;
								while(determine1 == true) {
									if (finalAngle <-180) {
										finalAngle = finalAngle + 360;
									} else if (finalAngle >= 180) {
										finalAngle = finalAngle - 360;
									} else {
										determine1 = false;
									}
								}
								//Monster If Statement for the 8 exact angles
								if (finalAngle > -181 && finalAngle < -179 || finalAngle > -136 && finalAngle < -134 || finalAngle > -91 && finalAngle < -89 || finalAngle > -46 && finalAngle < -44 || finalAngle > -1 && finalAngle < 1 || finalAngle > 44 && finalAngle < 46 || finalAngle > 89 && finalAngle < 91 || finalAngle > 134 && finalAngle < 136) {
									// Headings within one degree of a multiple of 45 get exact
									// axis or diagonal offsets, using X = dist·sin(heading) and Y
									// = dist·cos(heading), so 0 points along +Y and 90 along +X.
									// In the example above, finalAngle 45 gives startX = startY =
									// 100.
									if (finalAngle > -181 && finalAngle < -179) {//-180 or 180
										startY = dist * (-1);
									} else if (finalAngle > -1 && finalAngle < 1) {//0
										startY = dist;
									} else if (finalAngle > -91 && finalAngle < -89) {//-90 or 270
										startX = dist * (-1);
									} else if (finalAngle > 89 && finalAngle < 91) {//90
										startX = dist;
									} else if (finalAngle > 44 && finalAngle < 46) {//45 or 135
										startX = Math.Sqrt(dist * dist / 2);
										startY = Math.Sqrt(dist * dist / 2);
									} else if (finalAngle > -46 && finalAngle < -44) {//-45 or 315
										startX = -1 * Math.Sqrt(dist * dist / 2);
										startY = Math.Sqrt(dist * dist / 2);
									} else if (finalAngle > -136 && finalAngle < -134) {//-135 or 225
										startX = -1 * Math.Sqrt(dist * dist / 2);
										startY = -1 * Math.Sqrt(dist * dist / 2);
									} else if (finalAngle > 134 && finalAngle < 136) {//-225 or 135
										startX = Math.Sqrt(dist * dist / 2);
										startY = -1 * Math.Sqrt(dist * dist / 2);
									}
									//2 simple ones done, now some more!	
								} else {
									// determine2 folds the heading into 0..90 by adding 360 to a
									// negative value and then removing 90 repeatedly, e.g. -30 →
									// 330 → 60. Each quadrant branch then picks its sine, or the
									// sine of 90 minus the angle, and its signs; for -30 this
									// gives startX = -0.5·dist and startY = 0.866·dist.
									double determine2 = finalAngle;//To figure out the angle before doing the calculation
									bool determine3 = true;
									while(determine3 == true) {
										if (determine2 > 90) {
											determine2 = determine2 - 90;
										} else if (determine2 < 0) {
											determine2 = determine2 + 360;
										} else {
											determine3 = false;
										}
									}
									
									if (finalAngle > 0 && finalAngle < 90) {
										startX = dist * Math.Sin((determine2/180d) * Math.PI);
										startY = dist * Math.Sin(((90 - (determine2))/180d) * Math.PI);
									} else if (finalAngle > 270 && finalAngle < 360 || finalAngle > -90 && finalAngle < 0) {
										startX = -1 * dist * Math.Sin(((90 - (determine2))/180d) * Math.PI);
										startY = dist * Math.Sin((determine2/180d) * Math.PI);
									} else if (finalAngle > 180 && finalAngle < 270 || finalAngle > -180 && finalAngle < -90) {
										startX = -1 * dist * Math.Sin((determine2/180d) * Math.PI);
										startY = -1 * dist * Math.Sin(((90 - (determine2))/180d) * Math.PI);
									} else if (finalAngle > 90 && finalAngle < 180) {
										startX = dist * Math.Sin(((90 - (determine2))/180d) * Math.PI);
										startY = -1 * dist * Math.Sin((determine2/180d) * Math.PI);
									}
								}
							} else {//Straight line
								//Same thing again, get the simple ones out of the way...
								bool determine1 = true;
								// A straight section's offset is its full length along pA. pA
								// itself is wrapped here, and that wrapped value feeds the new
								// heading below.
								while(determine1 == true) {
									if (pA <-180) {
										pA = pA + 360;
									} else if (pA >= 180) {
										pA = pA - 360;
									} else {
										determine1 = false;
									}
								}
								
								if (pA > -181 && pA < -179 || pA > 179 && pA < 181) {
									startY = -1 * pLength;
								} else if (pA > -1 && pA < 1) {
									startY = pLength;
								} else if (pA > -91 && pA < -89) {
									startX = -1 * pLength;
								} else if (pA > 89 && pA < 91) {
									startX = pLength;
								} else if (pA > 44 && pA < 46) {
									startX = Math.Sqrt(pLength * pLength / 2);
									startY = Math.Sqrt(pLength * pLength / 2);
								} else if (pA > -46 && pA < -44) {
									startX = -1 * Math.Sqrt(pLength * pLength / 2);
									startY = Math.Sqrt(pLength * pLength / 2);
								} else if (pA > -136 && pA < -134) {
									startX = -1 * Math.Sqrt(pLength * pLength / 2);
									startY = -1 * Math.Sqrt(pLength * pLength / 2);
								} else if (pA > 134 && pA < 136) {
									startX = Math.Sqrt(pLength * pLength / 2);
									startY = -1 * Math.Sqrt(pLength * pLength / 2);
								} else {//Again, all those funky angles....:(
									// Here determine2 comes from a formula chosen per quadrant
									// instead of a fold loop, e.g. 120 → 30, giving startX =
									// 0.866·L and startY = -0.5·L.
									double determine2 = 0;
									if (pA > -180 && pA < -90) {
										determine2 = -1 * (pA - 90);
									} else if (pA > -90 && pA < 0) {
										determine2 = -1 * pA;
									} else if (pA > 90 && pA < 180) {
										determine2 = pA - 90;
									} else {
										determine2 = pA;
									}
									
									if (pA > 0 && pA < 90) {
										startX = pLength * Math.Sin((determine2/180d) * Math.PI);
										startY = pLength * Math.Sin(((90 - (determine2))/180d) * Math.PI);
									} else if (pA > 270 && pA < 360 || pA > -90 && pA < 0) {
										startX = -1 * pLength * Math.Sin((determine2/180d) * Math.PI);
										startY = pLength * Math.Sin(((90 - (determine2))/180d) * Math.PI);
									} else if (pA > 180 && pA < 270 || pA > -180 && pA < -90){
										startX = pLength * Math.Sin(((90 - (determine2))/180d) * Math.PI);
										startY = pLength * Math.Sin((determine2/180d) * Math.PI);
									} else if (pA > 90 && pA < 180) {
										startX = pLength * Math.Sin(((90 - (determine2))/180d) * Math.PI);
										startY = -1 * pLength * Math.Sin((determine2/180d) * Math.PI);
									}
								}
							}
							
							// Adding the offset moves the section's anchor to its old end point.
							pX = pX + startX;
							pY = pY + startY;
							
							//Okay now the angles...Get the starting angle.
							if (pRadius < 0) {//If it's a leftward turn, the ending angle would be less than the starting angle.
								//This calculates using the radius and the starting angle, the ending angle will be calculated. (Now this is the ending angle)
								pA = pA - ((pLength / 2 / Math.PI / Math.Abs(pRadius)) * 360) - 180;
							} else if (pRadius > 0) {
								// The new heading is the old one plus the signed arc angle, turned
								// 180 degrees; the negative-radius branch subtracts using
								// |radius|, which gives the same angle once wrapped. Example:
								// heading 0, radius 100, length 157.08 → 270, which is wrapped
								// below to -90.
								pA = pA + ((pLength/2/Math.PI/pRadius) * 360) + 180;
							} else {
								pA = pA + 180;
							}
							
							bool determine4 = true;
							while(determine4 == true) {
								if (pA <-180) {
									pA = pA + 360;
								} else if (pA >= 180) {
									pA = pA - 360;
								} else {
									determine4 = false;
								}
							}
							
							// Running the section backwards flips its curvature, so the radius
							// changes sign, and the two grades swap ends with their signs
							// inverted.
							pRadius *= -1;
							double oldStartGrade = pStartGrade;
							pStartGrade = pEndGrade * -1;
							pEndGrade = oldStartGrade * -1;
							// Only the values 2 and 3 are swapped; any other value passes through
							// unchanged.
							if (pdlod == 2) {
								pdlod = 3;
							} else if (pdlod == 3) {
								pdlod = 2;
							}
							
							// Every value is written back, unchanged ones included, so all twelve
							// are reformatted with the invariant culture.
							lines[a + 1] = Convert.ToString(pX);
							lines[a + 2] = Convert.ToString(pY);
							lines[a + 3] = Convert.ToString(pZ);
							lines[a + 4] = Convert.ToString(pA);
							lines[a + 5] = Convert.ToString(pRadius);
							lines[a + 6] = Convert.ToString(pLength);
							lines[a + 7] = Convert.ToString(pStartGrade);
							lines[a + 8] = Convert.ToString(pEndGrade);
							lines[a + 9] = Convert.ToString(pts);
							lines[a + 10] = Convert.ToString(psp);
							lines[a + 11] = Convert.ToString(pfx);
							lines[a + 12] = Convert.ToString(pdlod);
							
							// Together with the loop's a++, this skips past the rewritten lines so
							// they are not scanned again for a header.
							a = a + 12;
						}
					}
				}
				
				// Without the prefix the file is overwritten in place; AppendLine ends every line,
				// including the last, with Environment.NewLine.
				if (checkBoxAddRHDPrefix.Checked == false) {
					StringBuilder newFile = new StringBuilder();
					
					foreach (string k in lines) {
						newFile.AppendLine(k);
					}
					File.WriteAllText(i, newFile.ToString(), new ASCIIEncoding());
				} else {
					StringBuilder newFile = new StringBuilder();
					
					foreach (string k in lines) {
						newFile.AppendLine(k);
					}
					
					// The new name inserts RHD_ after the last directory separator, e.g.
					// C:\maps\a.sco becomes C:\maps\RHD_a.sco.
					File.WriteAllText(i.Substring(0, i.LastIndexOf(Path.DirectorySeparatorChar) + 1) + "RHD_" + i.Substring(i.LastIndexOf(Path.DirectorySeparatorChar) + 1), newFile.ToString(), new ASCIIEncoding());
					
					// The delete option only matters in this branch; in-place mode always replaces
					// the original file.
					if (checkBoxNoDelete.Checked == false) {
						File.Delete(i);
					}
				}
				
				fileCounter++;
				Invoke((MethodInvoker)delegate {
					// Integer division rounds the percentage down, e.g. 1 of 3 shows 33%; with an
					// empty list the loop never runs, so this division is never reached.
					labelStatus.Text = "Currently processing file " + fileCounter + " of " + listBox1.Items.Count + " from list. (" + ((100 * fileCounter) / listBox1.Items.Count) + "%)";
				});
			}
		}
		
		void BackgroundWorker1RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// BackgroundWorker raises this event on the UI thread, so controls are changed
			// directly; e.Error holds any exception thrown in DoWork.
			textBoxPath.Enabled = true;
			buttonChooseFolder.Enabled = true;
			buttonListThem.Enabled = true;
			checkBoxAddRHDPrefix.Enabled = true;
			checkBoxNoDelete.Enabled = true;
			buttonRun.Enabled = true;
			
			System.Media.SystemSounds.Asterisk.Play();
			labelStatus.Text = e.Error == null ? "All done!" : "Stopped: " + e.Error.Message;
		}
	}
}

/*
 * Edits the task under the grid's current row. It reads the row's task type, opens the matching
 * dialog filled from the row's cells, and on OK writes the dialog values back into the bound data
 * row and saves through the table adapter. Compound settings are packed into single text columns
 * with separators (" * " for FTP fields and ZIP options, " - " for MySQL fields) and unpacked by
 * position. Passwords go through MyUtils.MyUtils.Unprotect when loaded and Protect when saved, and
 * a literal placeholder is stored for an empty one. The type checks are separate ifs on exact
 * strings, so an unmatched type does nothing.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Xceed.Grid;

namespace VallaVan
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each task type uses the same pattern: fill the dialog from the grid row, show it
		/// modally, then on OK locate the record and write it back. A Cancel result leaves the data
		/// untouched.
		/// </summary>
		private void changeCurrentTaskToolStripMenuItem_Click(object sender,EventArgs e)
		{
			// Group header rows carry no task data, so they are skipped by comparing the runtime
			// type name. The cast below requires a data row.
			if(gridItems.CurrentRow.GetType().ToString() == "Xceed.Grid.GroupManagerRow")
			{
				return;
			}
			// RowSelected is the index within the grid's DataRows. Every later cell read goes
			// through it, and each cell is found by its column's Index.
			Int32 RowSelected = gridItems.DataRows.IndexOf((Xceed.Grid.DataRow)gridItems.CurrentRow);
			string tmpTaskType = gridItems.DataRows[RowSelected].Cells[colTASKTYPE.Index].Value.ToString();
			
			/* FILE or FOLDER COPY */
			if(tmpTaskType == "Copy")
			{
				// A source that exists as a directory selects the folder dialog. Any other source,
				// including a path that no longer exists, falls through to the file dialog.
				if(System.IO.Directory.Exists(gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString()))
				{
					FolderAddDialog tmpForm = new FolderAddDialog();
					tmpForm.tbSource.Text = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
					tmpForm.tbDestination.Text = gridItems.DataRows[RowSelected].Cells[colDESTINATION.Index].Value.ToString();
					tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
					tmpForm.tbTaskName.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();
					// Checking one radio button unchecks its siblings, so the order matters: Ask,
					// then Overwrite, then Rename, and the last true value wins. Setting a false
					// value does not check anything else.
					tmpForm.rbAsk.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colQUERY.Index].Value;
					tmpForm.rbOverwrite.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colOVERWRITE.Index].Value;
					tmpForm.rbRename.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colRENAME.Index].Value;
					// If all three stored flags are false, the assignments above leave none
					// checked. The designer default is unchecked by setting rbOverwrite false, so
					// Overwrite is forced back on.
					if((tmpForm.rbOverwrite.Checked == false)	&& (tmpForm.rbRename.Checked == false) && (tmpForm.rbAsk.Checked == false))
					{
						tmpForm.rbOverwrite.Checked = true;
					}

					// An empty OWROPTIONS counts as "always". An unrecognised value leaves the
					// designer default, rbAlways, checked.
					if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "always" || gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "")
					{
						tmpForm.rbAlways.Checked = true;
					}
					else if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "newer")
					{
						tmpForm.rbNewer.Checked = true;
					}
					else if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "bigger")
					{
						tmpForm.rbBigger.Checked = true;
					}

					if(tmpForm.ShowDialog() == DialogResult.OK)
					{
						// The record is found by its ID value through the binding source, not by
						// grid index, and then that position's DataRowView supplies the DataRow to
						// edit.
						iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
						System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;

						// BeginEdit and EndEdit group the column writes into one edit, so the row
						// is validated and raises change events once, at EndEdit.
						newRow.BeginEdit();
						newRow["SOURCE"] = tmpForm.tbSource.Text;
						newRow["DESTINATION"] = tmpForm.tbDestination.Text;
						newRow["PRIORITY"] = tmpForm.tbPriority.Text;
						newRow["TASKNAME"] = tmpForm.tbTaskName.Text;
						newRow["QUERY"] = tmpForm.rbAsk.Checked;
						newRow["OVERWRITE"] = tmpForm.rbOverwrite.Checked;
						newRow["RENAME"] = tmpForm.rbRename.Checked;
						// If no replace option is checked, OWROPTIONS keeps its previous stored
						// value.
						if(tmpForm.rbAlways.Checked)
						{
							newRow["OWROPTIONS"] = "always";
						}
						else if(tmpForm.rbNewer.Checked)
						{
							newRow["OWROPTIONS"] = "newer";
						}
						else if(tmpForm.rbBigger.Checked)
						{
							newRow["OWROPTIONS"] = "bigger";
						}

						newRow.EndEdit();
						// Update sends every pending change in dataDataSet to the database, not
						// only this row.
						iTEMSTableAdapter.Update(this.dataDataSet);
					}
					// A form shown with ShowDialog is not disposed when it closes, so it is
					// released here on both the OK and the Cancel path.
					tmpForm.Dispose();
				} // is a file and not a directory
				else
				{
					// The file branch mirrors the folder branch field for field. Only the dialog
					// class differs, and that decides whether the source picker browses files or
					// folders.
					FileAddDialog tmpForm = new FileAddDialog();
					tmpForm.tbSource.Text = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
					tmpForm.tbDestination.Text = gridItems.DataRows[RowSelected].Cells[colDESTINATION.Index].Value.ToString();
					tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
					tmpForm.tbTaskName.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();
					tmpForm.rbAsk.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colQUERY.Index].Value;
					tmpForm.rbOverwrite.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colOVERWRITE.Index].Value;
					tmpForm.rbRename.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colRENAME.Index].Value;
					if((tmpForm.rbOverwrite.Checked == false)	&& (tmpForm.rbRename.Checked == false) && (tmpForm.rbAsk.Checked == false))
					{
						tmpForm.rbOverwrite.Checked = true;
					}

					if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "always" || gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "")
					{
						tmpForm.rbAlways.Checked = true;
					}
					else if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "newer")
					{
						tmpForm.rbNewer.Checked = true;
					}
					else if(gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "bigger")
					{
						tmpForm.rbBigger.Checked = true;
					}

					if(tmpForm.ShowDialog() == DialogResult.OK)
					{
						iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
						System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;

						newRow.BeginEdit();
						newRow["SOURCE"] = tmpForm.tbSource.Text;
						newRow["DESTINATION"] = tmpForm.tbDestination.Text;
						newRow["PRIORITY"] = tmpForm.tbPriority.Text;
						newRow["TASKNAME"] = tmpForm.tbTaskName.Text;
						newRow["QUERY"] = tmpForm.rbAsk.Checked;
						newRow["OVERWRITE"] = tmpForm.rbOverwrite.Checked;
						newRow["RENAME"] = tmpForm.rbRename.Checked;
						if(tmpForm.rbAlways.Checked)
						{
							newRow["OWROPTIONS"] = "always";
						}
						else if(tmpForm.rbNewer.Checked)
						{
							newRow["OWROPTIONS"] = "newer";
						}
						else if(tmpForm.rbBigger.Checked)
						{
							newRow["OWROPTIONS"] = "bigger";
						}

						newRow.EndEdit();
						iTEMSTableAdapter.Update(this.dataDataSet);
					}
					tmpForm.Dispose();
				}
			}
			/* END FILE or FOLDER COPY */
			
			/* FTP BACKUP */
			if(tmpTaskType == "FTP Backup")
			{
					// For FTP Backup, SOURCE packs the remote settings as "host * user * pass *
					// folder * port" and DESTINATION is the local target.
					FTPForm tmpForm = new FTPForm();
					string tmpString = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
					// Each step takes the text before the next " * " and then drops it plus the
					// 3-character separator. For example, "h * u * p * f * 21" yields h, u, p, f,
					// and the remaining "21" as the port. With fewer than four separators, IndexOf
					// returns -1 and Substring throws.
					string tmpHost = tmpString.Substring(0,tmpString.IndexOf(" * "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
					string tmpUser = tmpString.Substring(0,tmpString.IndexOf(" * "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
					string tmpPass =  tmpString.Substring(0,tmpString.IndexOf(" * "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
					string tmpFolder = tmpString.Substring(0,tmpString.IndexOf(" * "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
					// The port is whatever text remains, so it can itself contain further
					// separators.
					string tmpPort = tmpString;
					
					tmpForm.tbUser.Text = tmpUser;
					// The stored password field is unprotected before display, including when it
					// holds the "pass-empty" placeholder written on save.
					tmpForm.tbPass.Text = MyUtils.MyUtils.Unprotect(tmpPass);
					tmpForm.tbHost.Text = tmpHost;
					tmpForm.tbFolder.Text = tmpFolder;
					tmpForm.tbPort.Text = tmpPort;
					
					tmpForm.tbDestination.Text = gridItems.DataRows[RowSelected].Cells[colDESTINATION.Index].Value.ToString();
					tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
					tmpForm.tbTaskName.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();
					tmpForm.rbOverwrite.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colOVERWRITE.Index].Value;
					tmpForm.rbRename.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colRENAME.Index].Value;
					tmpForm.rbQuery.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colQUERY.Index].Value;
					// Uses the same all-false fallback as the copy dialogs. On this form the ask
					// option is named rbQuery.
					if((tmpForm.rbOverwrite.Checked == false)	&& (tmpForm.rbRename.Checked == false) && (tmpForm.rbQuery.Checked == false))
					{
						tmpForm.rbOverwrite.Checked = true;
					}

					if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "always" || gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "")
					{
						tmpForm.rbAlways.Checked = true;
					}
					else if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "newer")
					{
						tmpForm.rbNewer.Checked = true;
					}
					else if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "bigger")
					{
						tmpForm.rbBigger.Checked = true;
					}

					if(tmpForm.ShowDialog() == DialogResult.OK)
					{
						iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
						System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;
						tmpHost = tmpForm.tbHost.Text;
						tmpFolder = tmpForm.tbFolder.Text;
						tmpUser = tmpForm.tbUser.Text;
						// An empty password is saved as the literal "pass-empty" so that the
						// password slot in the packed string is never empty.
						if(tmpForm.tbPass.Text != "")
						{
							tmpPass = MyUtils.MyUtils.Protect(tmpForm.tbPass.Text);
						}
						else
						{
							tmpPass = "pass-empty";
						}
						tmpPort = tmpForm.tbPort.Text;
						
						newRow.BeginEdit();
						// Rebuilds the packed string in the same order the parsing above reads it.
						// TASKTYPE is rewritten with the same value.
						newRow["SOURCE"] = tmpHost + " * " + tmpUser + " * " + tmpPass + " * " + tmpFolder + " * " + tmpPort;
						newRow["DESTINATION"] = tmpForm.tbDestination.Text;
						newRow["PRIORITY"] = tmpForm.tbPriority.Text;
						newRow["TASKNAME"] = tmpForm.tbTaskName.Text;
						newRow["TASKTYPE"] = "FTP Backup";
						newRow["OVERWRITE"] = tmpForm.rbOverwrite.Checked;
						newRow["RENAME"] = tmpForm.rbRename.Checked;
						newRow["QUERY"] = tmpForm.rbQuery.Checked;
						if(tmpForm.rbAlways.Checked)
						{
							newRow["OWROPTIONS"] = "always";
						}
						else if(tmpForm.rbNewer.Checked)
						{
							newRow["OWROPTIONS"] = "newer";
						}
						else if(tmpForm.rbBigger.Checked)
						{
							newRow["OWROPTIONS"] = "bigger";
						}
						newRow.EndEdit();
						iTEMSTableAdapter.Update(this.dataDataSet);
					}//end if
					tmpForm.Dispose();
			}//end if
			/* END FTP BACKUP */
			
			/* FTP UPLOAD */
			if(tmpTaskType == "FTP Upload")
			{
				FTPForm tmpForm = new FTPForm();
				// FTP Upload swaps the roles: the packed remote settings live in DESTINATION and
				// the local path lives in SOURCE.
				string tmpString = gridItems.DataRows[RowSelected].Cells[colDESTINATION.Index].Value.ToString();
				string tmpHost = tmpString.Substring(0,tmpString.IndexOf(" * "));
				tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
				string tmpUser = tmpString.Substring(0,tmpString.IndexOf(" * "));
				tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
				string tmpPass =  tmpString.Substring(0,tmpString.IndexOf(" * "));
				tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
				string tmpFolder = tmpString.Substring(0,tmpString.IndexOf(" * "));
				tmpString = tmpString.Substring(tmpString.IndexOf(" * ")+3);
				string tmpPort = tmpString;
				
				tmpForm.tbUser.Text = tmpUser;
				tmpForm.tbPass.Text = MyUtils.MyUtils.Unprotect(tmpPass);
				tmpForm.tbHost.Text = tmpHost;
				tmpForm.tbFolder.Text = tmpFolder;
				tmpForm.tbPort.Text = tmpPort;
				
				// The same FTPForm is reused, so its title and the label of the local path field
				// are changed to fit an upload.
				tmpForm.Text = "Add FTP Upload task";
		        tmpForm.lDestSource.Text = "Source";
					
				// tbDestination holds the local source path in this mode, and on save its text
				// goes back into SOURCE.
				tmpForm.tbDestination.Text = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
				tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
				tmpForm.tbTaskName.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();
				tmpForm.rbOverwrite.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colOVERWRITE.Index].Value;
				tmpForm.rbRename.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colRENAME.Index].Value;
				tmpForm.rbQuery.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colQUERY.Index].Value;
				if((tmpForm.rbOverwrite.Checked == false)	&& (tmpForm.rbRename.Checked == false) && (tmpForm.rbQuery.Checked == false))
				{
					tmpForm.rbOverwrite.Checked = true;
				}

				if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "always" || gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "")
				{
					tmpForm.rbAlways.Checked = true;
				}
				else if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "newer")
				{
					tmpForm.rbNewer.Checked = true;
				}
				else if (gridItems.DataRows[RowSelected].Cells[colOWROPTIONS.Index].Value.ToString() == "bigger")
				{
					tmpForm.rbBigger.Checked = true;
				}

				if(tmpForm.ShowDialog() == DialogResult.OK)
				{
					iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
					System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;
					tmpHost = tmpForm.tbHost.Text;
					tmpFolder = tmpForm.tbFolder.Text;
					tmpUser = tmpForm.tbUser.Text;
					if(tmpForm.tbPass.Text != "")
					{
						tmpPass = MyUtils.MyUtils.Protect(tmpForm.tbPass.Text);
					}
					else
					{
						tmpPass = "pass-empty";
					}
					tmpPort = tmpForm.tbPort.Text;
					
					newRow.BeginEdit();
					// Packs the remote settings into DESTINATION in host, user, password, folder,
					// port order, matching the parse above.
					newRow["DESTINATION"] =  tmpHost + " * " + tmpUser + " * " + tmpPass + " * " + tmpFolder + " * " + tmpPort;
					newRow["SOURCE"] = tmpForm.tbDestination.Text;
					newRow["PRIORITY"] = tmpForm.tbPriority.Text;
					newRow["TASKNAME"] = tmpForm.tbTaskName.Text;
					newRow["TASKTYPE"] = "FTP Upload";
					newRow["OVERWRITE"] = tmpForm.rbOverwrite.Checked;
					newRow["RENAME"] = tmpForm.rbRename.Checked;
					newRow["QUERY"] = tmpForm.rbQuery.Checked;
					if(tmpForm.rbAlways.Checked)
					{
						newRow["OWROPTIONS"] = "always";
					}
					else if(tmpForm.rbNewer.Checked)
					{
						newRow["OWROPTIONS"] = "newer";
					}
					else if(tmpForm.rbBigger.Checked)
					{
						newRow["OWROPTIONS"] = "bigger";
					}
					newRow.EndEdit();
					iTEMSTableAdapter.Update(this.dataDataSet);
				}//end if
				tmpForm.Dispose();
			}//end if
			/* ENDFTP UPLOAD */

			/* MYSQL BACKUP */
			if(tmpTaskType == "MySQL Backup")
			{
					// For MySQL Backup, SOURCE packs "host - database - user - password" with " -
					// " separators, and DESTINATION is stored as plain text.
					DatabaseBackupForm tmpForm = new DatabaseBackupForm();
					string tmpString = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
					// The first three fields end at the next " - ", so a host, database or user
					// name that contains " - " shifts the later fields. The password takes all the
					// remaining text.
					string tmpHost = tmpString.Substring(0,tmpString.IndexOf(" - "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" - ")+3);
					string tmpDatabase = tmpString.Substring(0,tmpString.IndexOf(" - "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" - ")+3);
					string tmpUsername = tmpString.Substring(0,tmpString.IndexOf(" - "));
					tmpString = tmpString.Substring(tmpString.IndexOf(" - ")+3);
					string tmpPassword =  tmpString;
					
					tmpForm.tbDatabaseName.Text = tmpDatabase;
					tmpForm.tbDestination.Text = gridItems.DataRows[RowSelected].Cells[colDESTINATION.Index].Value.ToString();
					tmpForm.tbHost.Text = tmpHost;
					tmpForm.tbPassword.Text = MyUtils.MyUtils.Unprotect(tmpPassword);
					tmpForm.tbUserName.Text = tmpUsername;
					tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
					tmpForm.tbTaskName.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();

					if(tmpForm.ShowDialog() == DialogResult.OK)
					{
						iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
						System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;
						
						tmpHost = tmpForm.tbHost.Text;
						tmpDatabase = tmpForm.tbDatabaseName.Text;
						tmpUsername = tmpForm.tbUserName.Text;
						if(tmpForm.tbPassword.Text != "")
						{
							tmpPassword = MyUtils.MyUtils.Protect(tmpForm.tbPassword.Text);
						}
						else
						{
							tmpPassword = "pass-empty";
						}
						
						newRow.BeginEdit();
						// Only these text fields are saved for this type; the overwrite columns
						// are not touched.
						newRow["SOURCE"] = tmpHost + " - " + tmpDatabase +" - "+ tmpUsername +" - "+ tmpPassword;
						newRow["DESTINATION"] = tmpForm.tbDestination.Text;
						newRow["PRIORITY"] = tmpForm.tbPriority.Text;
						newRow["TASKNAME"] = tmpForm.tbTaskName.Text;
						newRow["TASKTYPE"] = "MySQL Backup";
						newRow.EndEdit();
						iTEMSTableAdapter.Update(this.dataDataSet);
					}//end if
					tmpForm.Dispose();
			}//end if
			/* END MYSQL BACKUP*/
			/* DELETE */
			if(tmpTaskType == "Delete")
			{
				// A Delete task has only a source, priority and name. Its confirmation checkbox is
				// stored in the QUERY column.
				DeleteForm tmpForm = new DeleteForm();
				tmpForm.tbSource.Text = gridItems.DataRows[RowSelected].Cells[colSOURCE.Index].Value.ToString();
				tmpForm.tbPriority.Text = gridItems.DataRows[RowSelected].Cells[colPRIORITY.Index].Value.ToString();
				tmpForm.tbTaskname.Text = gridItems.DataRows[RowSelected].Cells[colTASKNAME.Index].Value.ToString();
				tmpForm.cbConfDel.Checked = (Boolean) gridItems.DataRows[RowSelected].Cells[colQUERY.Index].Value;
				
				if(tmpForm.ShowDialog() == DialogResult.OK)
				{	
					iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
					System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;
					newRow.BeginEdit();
					newRow["SOURCE"] = tmpForm.tbSource.Text;
					newRow["PRIORITY"] = tmpForm.tbPriority.Text;
					newRow["TASKNAME"] = tmpForm.tbTaskname.Text;
					newRow["QUERY"] = tmpForm.cbConfDel.Checked;
					newRow.EndEdit();
					iTEMSTableAdapter.Update(this.dataDataSet);
				}
				tmpForm.Dispose();
			}
			/* END DELETE */
			
			/*ZIP COMPRESSION */
			if(tmpTaskType == "ZIP Compression")
			{
				ZipCompressForm	tmpForm = new ZipCompressForm();
				// Unlike the other branches, this one locates the DataRow before showing the
				// dialog and reads its values from the row rather than from grid cells.
				iTEMSBindingSource.Position = iTEMSBindingSource.Find("ID", gridItems.DataRows[RowSelected].Cells[colID.Index].Value.ToString());
				System.Data.DataRow newRow = ((System.Data.DataRowView)iTEMSBindingSource.Current).Row;
				
				tmpForm.Taskname.Text = newRow["TASKNAME"].ToString();
				tmpForm.Priority.Text = newRow["PRIORITY"].ToString();
				tmpForm.SourceFolder.Text = newRow["SOURCE"].ToString();
				tmpForm.DestinationZIP.Text = newRow["DESTINATION"].ToString();
				tmpForm.rbOverwrite.Checked = (Boolean) newRow["OVERWRITE"];
				tmpForm.rbRename.Checked = (Boolean) newRow["RENAME"] ;
				tmpForm.rbAsk.Checked = (Boolean) newRow["QUERY"] ;
				if((tmpForm.rbOverwrite.Checked == false)	&& (tmpForm.rbRename.Checked == false) && (tmpForm.rbAsk.Checked == false))
				{
					tmpForm.rbOverwrite.Checked = true;
				}

				// Same mapping as the grid-based branches: empty or "always" selects Always, and
				// an unknown value leaves the form's default in place.
				if(newRow["OWROPTIONS"].ToString() == "always" || newRow["OWROPTIONS"].ToString() == "")
				{
					tmpForm.rbAlways.Checked = true;
				}
				else if(newRow["OWROPTIONS"].ToString() == "newer")
				{
					tmpForm.rbNewer.Checked = true;
				}
				else if(newRow["OWROPTIONS"].ToString() == "bigger")
				{
					tmpForm.rbBigger.Checked = true;
				}
				
				// OPTIONS holds 11 fields split on " * ": spanning flag, split size, split unit,
				// split name format, comment, compression level, compression method, protected
				// password, encryption method, encryption strength and archive update mode.
				string[] arrOptions = newRow["OPTIONS"].ToString().Split(new string[] { " * " }, StringSplitOptions.None);
				// A stored string with fewer fields throws IndexOutOfRange partway through, and
				// the empty catch keeps the fields filled so far. For example, with 5 fields,
				// indices 0 to 4 are set and the controls from index 5 onward keep their defaults.
				// Exceptions from Unprotect are swallowed the same way.
				try{
					tmpForm.AllowSpanning.Checked = arrOptions[0].Trim() == "spanning";
					tmpForm.SplitSize.Text = arrOptions[1].Trim();
					tmpForm.SplitUnit.Text = arrOptions[2].Trim();
					tmpForm.SplitNameFormat.Text = arrOptions[3].Trim();
					tmpForm.Comment.Text = arrOptions[4].Trim();
					tmpForm.CompressionLevel.Text = arrOptions[5].Trim();
					tmpForm.CompressionMethod.Text = arrOptions[6].Trim();
					// The password field is unprotected as stored, including when it holds the
					// "empty-password" placeholder.
					tmpForm.EncryptionPassword.Text = MyUtils.MyUtils.Unprotect(arrOptions[7].Trim());
					tmpForm.EncryptionMethod.Text = arrOptions[8].Trim();
					tmpForm.EncryptionStrength.Text = arrOptions[9].Trim();
					
					// An empty or "update" mode selects rbUpdate. An unrecognised value changes no
					// radio button.
					string tmpOwr = arrOptions[10].Trim();
					if(tmpOwr == "update" || tmpOwr == "")
					{
						tmpForm.rbUpdate.Checked = true;
					}
					else if(tmpOwr == "delete")
					{
						tmpForm.rbDelete.Checked = true;
					}
					else if(tmpOwr == "confirm")
					{
						tmpForm.rbConfirmDelete.Checked = true;
					}
				}
				catch{}				
				// A Cancel result discards the dialog. The binding source position moved above
				// stays on this record.
				if(tmpForm.ShowDialog() == DialogResult.OK)
				{
					newRow.BeginEdit();
					newRow["SOURCE"] = tmpForm.SourceFolder.Text;
					newRow["DESTINATION"] = tmpForm.DestinationZIP.Text;
					newRow["TASKNAME"] = tmpForm.Taskname.Text;
					newRow["PRIORITY"] = tmpForm.Priority.Text;
					newRow["OVERWRITE"] = tmpForm.rbOverwrite.Checked;
					newRow["RENAME"] = tmpForm.rbRename.Checked;
					newRow["QUERY"] = tmpForm.rbAsk.Checked;
					if(tmpForm.rbAlways.Checked)
					{
						newRow["OWROPTIONS"] = "always";
					}
					else if(tmpForm.rbNewer.Checked)
					{
						newRow["OWROPTIONS"] = "newer";
					}
					else if(tmpForm.rbBigger.Checked)
					{
						newRow["OWROPTIONS"] = "bigger";
					}
					
					// The spanning checkbox is stored as the word "spanning" or "no-spanning". On
					// load, only "spanning" sets the box.
					string tmpSp = tmpForm.AllowSpanning.Checked?"spanning":"no-spanning";
					// An empty password is stored as "empty-password"; any other password is
					// stored through Protect.
					string tmpPw = (tmpForm.EncryptionPassword.Text.Length == 0)?"empty-password":MyUtils.MyUtils.Protect(tmpForm.EncryptionPassword.Text);
					// Defaults to "update", so the mode is still written if none of the three
					// radio buttons is checked.
					string tmpOwr = "update";
					if(tmpForm.rbUpdate.Checked == true)
					{
						tmpOwr = "update";
					}
					else if(tmpForm.rbDelete.Checked == true)
					{
						tmpOwr = "delete";
					}
					else if(tmpForm.rbConfirmDelete.Checked == true)
					{
						tmpOwr = "confirm";
					}
					
					// Writes the 11 fields in the same order the split above reads them, across
					// two statements. Each user-entered field is written raw, so a value
					// containing " * " would shift the later fields on the next load.
					newRow["OPTIONS"] = tmpSp + " * " + tmpForm.SplitSize.Text + " * " + tmpForm.SplitUnit.Text + " * " + tmpForm.SplitNameFormat.Text + " * " + tmpForm.Comment.Text + " * " + tmpForm.CompressionLevel.Text + " * ";
					newRow["OPTIONS"] += tmpForm.CompressionMethod.Text + " * " + tmpPw + " * " + tmpForm.EncryptionMethod.Text + " * " + tmpForm.EncryptionStrength.Text + " * " + tmpOwr;
					
					newRow.EndEdit();
					iTEMSTableAdapter.Update(this.dataDataSet);
				}
				// The form is disposed whether or not OK was chosen.
				tmpForm.Dispose();
			}
	    	/* END ZIP COMPRESSION*/
		}
	}
}

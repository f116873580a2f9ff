/*
 * Links each settings page to its AT write. UpdateCommandBoxInner matches the page's command head
 * to its Build method and stores the result in dicCommandList under that head. It copies the
 * result into TB_Command only while that page is the selected tab. btnExecuteCmd_Click sends the
 * selected page: four batch pages go through their own Execute…All methods, and every other page
 * queues whatever TB_Command holds at that moment, so edits typed into the box are what gets
 * written.
 */
using System;
using System.Windows.Forms;

namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the AT write of the page named cmdHead from its controls into dicCommandList and,
        /// for the selected page, into TB_Command. reserved is null or {sender, event args} of the
        /// control that changed; mode is "EVENT", "READ", "READALL" or "".
        /// </summary>
        private void UpdateCommandBoxInner(object cmdHead, object reserved, object mode)
        {
            // cmdHead must not be null; its text is the key for both the dispatch below and the
            // dictionary entry.
            string strHead = cmdHead.ToString();
            // A null mode becomes the empty string, which never equals "EVENT", so builders that
            // test the mode treat it like a read.
            string strMode = mode == null ? "" : mode.ToString();
            string strCmd;
            switch (strHead)
            {
                case "GTBSI": strCmd = BuildGTBSICommand(reserved, strMode); break;
                case "GTSRI": strCmd = BuildGTSRICommand(reserved, strMode); break;
                case "GTQSS": strCmd = BuildGTQSSCommand(reserved, strMode); break;
                case "GTCFG": strCmd = BuildGTCFGCommand(reserved, strMode); break;
                case "GTPIN": strCmd = BuildGTPINCommand(reserved, strMode); break;
                case "GTDOG": strCmd = BuildGTDOGCommand(reserved, strMode); break;
                case "GTOWH": strCmd = BuildGTOWHCommand(reserved, strMode); break;
                case "GTTMA": strCmd = BuildGTTMACommand(reserved, strMode); break;
                case "GTJDC": strCmd = BuildGTJDCCommand(reserved, strMode); break;
                case "GTJBS": strCmd = BuildGTJBSCommand(reserved, strMode); break;
                case "GTHRM": strCmd = BuildGTHRMCommand(reserved, strMode); break;
                case "GTPDS": strCmd = BuildGTPDSCommand(reserved, strMode); break;
                case "GTDAT": strCmd = BuildGTDATCommand(reserved, strMode); break;
                case "GTFRI": strCmd = BuildGTFRICommand(reserved, strMode); break;
                case "GTFFC": strCmd = BuildGTFFCCommand(reserved, strMode); break;
                case "GTGEO": strCmd = BuildGTGEOCommand(reserved, strMode); break;
                case "GTTOW": strCmd = BuildGTTOWCommand(reserved, strMode); break;
                case "GTSPD": strCmd = BuildGTSPDCommand(reserved, strMode); break;
                case "GTSOS": strCmd = BuildGTSOSCommand(reserved, strMode); break;
                case "GTIDL": strCmd = BuildGTIDLCommand(reserved, strMode); break;
                case "GTHBM": strCmd = BuildGTHBMCommand(reserved, strMode); break;
                case "GTSSR": strCmd = BuildGTSSRCommand(reserved, strMode); break;
                case "GTBZA": strCmd = BuildGTBZACommand(reserved, strMode); break;
                case "GTSPA": strCmd = BuildGTSPACommand(reserved, strMode); break;
                case "GTIOB": strCmd = BuildGTIOBCommand(reserved, strMode); break;
                case "GTTMP": strCmd = BuildGTTMPCommand(reserved, strMode); break;
                case "GTRMD": strCmd = BuildGTRMDCommand(reserved, strMode); break;
                case "GTPEO": strCmd = BuildGTPEOCommand(reserved, strMode); break;
                case "GTOUT": strCmd = BuildGTOUTCommand(reserved, strMode); break;
                case "GTEPS": strCmd = BuildGTEPSCommand(reserved, strMode); break;
                case "GTDIS": strCmd = BuildGTDISCommand(reserved, strMode); break;
                case "GTAIS": strCmd = BuildGTAISCommand(reserved, strMode); break;
                case "GTMON": strCmd = BuildGTMONCommand(reserved, strMode); break;
                case "GTHMC": strCmd = BuildGTHMCCommand(reserved, strMode); break;
                case "GTRTO": strCmd = BuildGTRTOCommand(reserved, strMode); break;
                case "GTURT": strCmd = BuildGTURTCommand(reserved, strMode); break;
                case "GTWLT": strCmd = BuildGTWLTCommand(reserved, strMode); break;
                case "GTACJ": strCmd = BuildGTACJCommand(reserved, strMode); break;
                case "GTACD": strCmd = BuildGTACDCommand(reserved, strMode); break;
                case "GTEFS": strCmd = BuildGTEFSCommand(reserved, strMode); break;
                case "GTIDA": strCmd = BuildGTIDACommand(reserved, strMode); break;
                case "GTCRA": strCmd = BuildGTCRACommand(reserved, strMode); break;
                case "GTUDT": strCmd = BuildGTUDTCommand(reserved, strMode); break;
                case "GTFSC": strCmd = BuildGTFSCCommand(reserved, strMode); break;
                case "GTCMS": strCmd = BuildGTCMSCommand(reserved, strMode); break;
                case "GTTAP": strCmd = BuildGTTAPCommand(reserved, strMode); break;
                case "GTMUT": strCmd = BuildGTMUTCommand(reserved, strMode); break;
                case "GTCMD": strCmd = BuildGTCMDCommand(reserved, strMode); break;
                case "GTUDF": strCmd = BuildGTUDFCommand(reserved, strMode); break;
                case "GTCAN": strCmd = BuildGTCANCommand(reserved, strMode); break;
                case "GTUFS": strCmd = BuildGTUFSCommand(reserved, strMode); break;
                // An unknown head returns before anything is stored, so dicCommandList and
                // TB_Command keep their previous content.
                default:
                    return;
            }
            // The indexer adds or replaces, so each head keeps only its latest build; the empty
            // string a batch builder returns when no ID is selected is stored too.
            dicCommandList[strHead] = strCmd;
            // The tab caption serves as the command head, so a page shows its command only when
            // its caption equals the head exactly; building a hidden page updates only the
            // dictionary.
            if (TC_MainLayout.SelectedTab != null && TC_MainLayout.SelectedTab.Text == strHead)
            {
                TB_Command.Text = strCmd;
            }
        }

        /// <summary>
        /// Writes the selected page: the batch pages write all their entries, the others their
        /// built command.
        /// </summary>
        private void btnExecuteCmd_Click(object sender, EventArgs e)
        {
            // The caption picks the branch, the same key UpdateCommandBoxInner compares against.
            string strPage = TC_MainLayout.SelectedTab.Text;
            switch (strPage)
            {
                case "GTIOB": ExecuteGTIOBAll(); break;
                case "GTGEO": ExecuteGTGEOAll(); break;
                case "GTFFC": ExecuteGTFFCAll(); break;
                case "GTIDA": ExecuteGTIDAAll(); break;
                default:
                    // The box text goes as it stands, not rebuilt from the controls; "Write " plus
                    // the page name is the queued command's label, and it is queued as a complex
                    // command rather than a single one.
                    ExecuteCmd(TB_Command.Text, "Write " + strPage, CommandType.ComplexCommand);
                    break;
            }
        }
    }
}

/*
 * Turns raw argument arrays into string-keyed option dictionaries for four commands (recon,
 * enroll, createSchedule and createConf), and sets process-wide flags on Globals as a side effect.
 * Each public method wraps the array in a CommandLineUtil, reads each option it knows by name, and
 * hands the raw strings to private helpers in a fixed order. A null lookup is treated as an absent
 * option. Helpers do one of three things: Add a key once, overwrite a default seeded earlier, or
 * assign a Globals field. Because Dictionary.Add throws on a duplicate key, each Add-based helper
 * may run only once per dictionary. Missing required values and conflicting options end the parse
 * with an Exception, and any Globals already assigned stay as they are.
 */
using System;
using System.Collections.Generic;
using renlemex.GlobalFlags;

namespace renlemex.RENLEMEXUtils.CommandLineUtilities {
	/// <summary>
	/// Holds no state of its own apart from the Globals fields it assigns. Each public method
	/// builds a fresh dictionary per call, so separate calls share nothing but those globals.
	/// </summary>
	public static class ProcessArguments {
		/// <summary>
		/// Produces the recon dictionary, in which every key is present because each helper adds
		/// either its given value or a fallback. Later helpers can still throw, for example on a
		/// -saveFormTo whose value is the literal "true". When that happens, debug, verbose,
		/// CYVORIA and certificate globals have already been set, because those calls come first.
		/// </summary>
		public static Dictionary<string, string> ProcessReconArguments(string[] args) {
			Dictionary<string, string> reconArgs = new Dictionary<string, string>();
			// Each lookup from this object is tested for null below as the sign of an absent
			// option.
			CommandLineUtil CommandLine = new CommandLineUtil(args);
			string argValue = "";
            string argPassword = CommandLine["password"];
            string argPasshash = CommandLine["passhash"];
            string argIsVerbose = CommandLine["verbose"];
			string argIsDebug = CommandLine["debug"];
			string argOverrideCYVORIA = CommandLine["overrideCYVORIA"];
			string argAllowInvalidCertificate = CommandLine["allowInvalidCertificate"];
			string argAllowInvalidCertificateK = CommandLine["k"];
			string argSkipCertificateCreation = CommandLine["skipCertificateCreation"];
			string argRsaKeyStore = CommandLine["rsaKeyStore"];

			// The username goes first, so a username given as the literal "true" throws before the
			// password is read or any global is set.
			argValue = ProcessUsername(reconArgs, CommandLine, argValue);
			ProcessPassword(reconArgs, argPassword, argPasshash);

			// These calls write Globals rather than the dictionary. Verbose and debug are reset to
			// false when absent, while the RSA key store override is left untouched when
			// -rsaKeyStore is absent or empty.
			ProcessVerboseFlag(argIsVerbose);
			ProcessDebugFlag(argIsDebug);
			ProcessOverrideCyvoria(argOverrideCYVORIA);
			ProcessAllowInvalidCertificate(argAllowInvalidCertificate, argAllowInvalidCertificateK);
			ProcessSkipCertificateCreation(reconArgs, argSkipCertificateCreation);
			ProcessOverrideRsaKeyStore(argRsaKeyStore);

			// The dictionary holds the results. argValue is reassigned by every helper from its
			// own option before it is used.
			argValue = ProcessBarcode2(reconArgs, CommandLine, argValue);
			argValue = ProcessBarcode1(reconArgs, CommandLine, argValue);
			argValue = ProcessUserID(reconArgs, CommandLine, argValue);
			argValue = ProcessLdapServerID(reconArgs, CommandLine, argValue);
			argValue = ProcessSaveFormTo(reconArgs, CommandLine, argValue);
			argValue = ProcessSkipApps(reconArgs, CommandLine, argValue);
			argValue = ProcessSkipPlugins(reconArgs, CommandLine, argValue);
			argValue = ProcessSkipFonts(reconArgs, CommandLine, argValue);
			argValue = ProcessAssetTag(reconArgs, CommandLine, argValue);
			argValue = ProcessEndUsername(reconArgs, CommandLine, argValue);
			argValue = ProcessRealName(reconArgs, CommandLine, argValue);
			argValue = ProcessEmail(reconArgs, CommandLine, argValue);
			argValue = ProcessPosition(reconArgs, CommandLine, argValue);
			argValue = ProcessBuilding(reconArgs, CommandLine, argValue);
			argValue = ProcessDepartment(reconArgs, CommandLine, argValue);
			argValue = ProcessPhone(reconArgs, CommandLine, argValue);
			argValue = ProcessRoom(reconArgs, CommandLine, argValue);

			return reconArgs;
		}

		/// <summary>
		/// Follows the same rule as the other recon text fields from -assetTag to -room. It stores
		/// the option's text, or "" when the option is absent or its value is the literal "true".
		/// For example, a room of "B12" is stored as "B12", but a value of "true" is stored as "".
		/// </summary>
		private static string ProcessRoom(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["room"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("room", argValue);
            } else {
                reconArgs.Add("room", "");
            } 

			return argValue;
		}

		private static string ProcessPhone(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["phone"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("phone", argValue);
            } else {
                reconArgs.Add("phone", "");
            } 

			return argValue;
		}

		private static string ProcessDepartment(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["department"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("department", argValue);
            }else {
                reconArgs.Add("department", "");
            } 

			return argValue;
		}

		private static string ProcessBuilding(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["building"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("building", argValue);
            } else {
                reconArgs.Add("building", "");
            } 

			return argValue;
		}

		private static string ProcessPosition(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["position"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("position", argValue);
            } else {
                reconArgs.Add("position", "");
            }

			return argValue;
		}

		private static string ProcessEmail(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["email"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("email", argValue);
			} else {
				reconArgs.Add("email", "");
			}

			return argValue;
		}

		private static string ProcessRealName(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["realname"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("realname", argValue);
            } else {
                reconArgs.Add("realname", "");
            }

			return argValue;
		}

		private static string ProcessEndUsername(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["endUsername"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("endUsername", argValue);
            } else {
                reconArgs.Add("endUsername", "");
            }

			return argValue;
		}

		private static string ProcessAssetTag(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["assetTag"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("assetTag", argValue);
            } else {
                reconArgs.Add("assetTag", "");
            }

			return argValue;
		}

		/// <summary>
		/// Presence alone decides: any value, even "false", stores "true", and only an absent
		/// option stores "false". ProcessSkipPlugins and ProcessSkipApps follow the same rule.
		/// </summary>
		private static string ProcessSkipFonts(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["skipFonts"];

			if (argValue != null) {
				reconArgs.Add("skipFonts", "true");
			}
			else {
				reconArgs.Add("skipFonts", "false");
			}

			return argValue;
		}

		private static string ProcessSkipPlugins(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["skipPlugins"];

			if (argValue != null) {
				reconArgs.Add("skipPlugins", "true");
			}
			else {
				reconArgs.Add("skipPlugins", "false");
			}

			return argValue;
		}

		private static string ProcessSkipApps(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["skipApps"];

			if (argValue != null) {
				reconArgs.Add("skipApps", "true");
			}
			else {
				reconArgs.Add("skipApps", "false");
			}

			return argValue;
		}

		/// <summary>
		/// The path is recorded in Globals.SaveFormToPath, and only a yes/no goes into the
		/// dictionary under isSaveFormTo, so callers must read the path from Globals. The literal
		/// "true" counts as no path: the global is cleared and the key set to "false" before the
		/// throw.
		/// </summary>
		private static string ProcessSaveFormTo(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["saveFormTo"];

			if (argValue != null && argValue.Equals("true") == false) {
				Globals.SaveFormToPath = argValue;
				reconArgs.Add("isSaveFormTo", "true");
			}
			else {
				Globals.SaveFormToPath = "";
				reconArgs.Add("isSaveFormTo", "false");

				if (argValue != null && argValue.Equals("true")) {
					MsgLog.Instance.ProcessInfo("Please retry. Must pass in path for save to location.");
					throw new Exception("Please retry. Must pass in path for save to location.");
				}
			}

			return argValue;
		}

		/// <summary>
		/// The value is round-tripped through Convert.ToInt32, so the stored text is a normalised
		/// integer; for example, "007" becomes "7". Text that does not parse, or that overflows
		/// Int32 such as "9999999999", is caught and stored as "-1", the same as an absent option.
		/// </summary>
		private static string ProcessLdapServerID(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["ldapServerID"];

			if (argValue != null && argValue.Equals("true") == false) {
				try {
					reconArgs.Add("ldapServerID", Convert.ToInt32(argValue).ToString());
				}
				catch {
					reconArgs.Add("ldapServerID", "-1");
				}
			}
			else {
				reconArgs.Add("ldapServerID", "-1");
			}

			return argValue;
		}

		/// <summary>
		/// Uses the same parsing and "-1" fallback as ProcessLdapServerID, stored under userID.
		/// </summary>
		private static string ProcessUserID(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["userID"];

			if (argValue != null && argValue.Equals("true") == false) {
				try {
					reconArgs.Add("userID", Convert.ToInt32(argValue).ToString());
				}
				catch {
					reconArgs.Add("userID", "-1");
				}
			}
			else {
				reconArgs.Add("userID", "-1");
			}

			return argValue;
		}

		/// <summary>
		/// Adds two keys: the barcode text and a fixed index. The index is "1" when a value was
		/// given and "-1" otherwise, so barcode1ID tells whether barcode1 is set without testing
		/// for "".
		/// </summary>
		private static string ProcessBarcode1(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["barcode1"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("barcode1", argValue);
				reconArgs.Add("barcode1ID", "1");
			}
			else {
				reconArgs.Add("barcode1", "");
				reconArgs.Add("barcode1ID", "-1");
			}

			return argValue;
		}

		/// <summary>
		/// Mirrors ProcessBarcode1, with index "2" under barcode2ID.
		/// </summary>
		private static string ProcessBarcode2(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["barcode2"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("barcode2", argValue);
				reconArgs.Add("barcode2ID", "2");
			}
			else {
				reconArgs.Add("barcode2", "");
				reconArgs.Add("barcode2ID", "-1");
			}

			return argValue;
		}

		/// <summary>
		/// Presence only: -debug with any value sets Globals.IsDebug, and its absence resets it to
		/// false on every parse.
		/// </summary>
		private static void ProcessDebugFlag(string argIsDebug) {
			if (argIsDebug != null) {
				Globals.IsDebug = true;
			}
			else {
				Globals.IsDebug = false;
			}
		}

		/// <summary>
		/// Same presence rule as ProcessDebugFlag, applied to Globals.IsVerbose.
		/// </summary>
		private static void ProcessVerboseFlag(string argIsVerbose) {
			if (argIsVerbose != null) {
				Globals.IsVerbose = true;
			}
			else {
				Globals.IsVerbose = false;
			}
		}

		/// <summary>
		/// Only one of -password and -passhash may carry a value. A plain password is stored as
		/// given. A passhash given alone is passed through ReconEncryption.Decrypt and the result
		/// is stored. Giving both, neither, or either one with the literal "true" stores "" without
		/// raising an error.
		/// </summary>
		private static void ProcessPassword(Dictionary<string, string> reconArgs, string argPassword, string argPasshash) {
			if (argPassword != null && argPassword.Equals("true") == false && argPasshash == null) {
				reconArgs.Add("password", argPassword);
            }
            else if (argPassword == null && argPasshash != null && argPasshash.Equals("true") == false) {
                Encryption.ReconEncryption reconEncryption = new Encryption.ReconEncryption();
                reconArgs.Add("password", reconEncryption.Decrypt(argPasshash));
            }
            else {
                reconArgs.Add("password", "");
            }
		}

		/// <summary>
		/// Stores the username, or "" when the option is absent. Only the literal value "true" is
		/// rejected, and the message goes through MsgLog before the throw, so it reaches the log as
		/// well as the caller.
		/// </summary>
		private static string ProcessUsername(Dictionary<string, string> reconArgs, CommandLineUtil CommandLine, string argValue) {
			argValue = CommandLine["username"];

			if (argValue != null && argValue.Equals("true") == false) {
				reconArgs.Add("username", argValue);
			}
			else {
				if (argValue != null && argValue.Equals("true")) {
					MsgLog.Instance.ProcessInfo("You must enter a username");
					throw new Exception("You must enter a username");
				}

				reconArgs.Add("username", "");
			}

			return argValue;
		}

		/// <summary>
		/// Produces the enroll dictionary. The mutual-exclusion check runs first, so a conflicting
		/// -prompt and -invitation fail before anything is added or read from the console.
		/// ProcessUsernameAndPassword must run before ProcessPrompt. It Adds the username and
		/// password keys, and ProcessPrompt overwrites them through the indexer; in the reverse
		/// order, the later Add would throw on the duplicate key.
		/// </summary>
		public static Dictionary<string, string> ProcessEnrollArguments(string[] args) {
			Dictionary<string, string> enrollArgs = new Dictionary<string, string>();
			CommandLineUtil CommandLine = new CommandLineUtil(args);
			string argInvitation = CommandLine["invitation"];
			string argPrompt = CommandLine["prompt"];
			string argUsername = CommandLine["username"];
            string argPassword = CommandLine["password"];
            string argPasshash = CommandLine["passhash"];
            string argSiteId = CommandLine["site"];
			string argNoRecon = CommandLine["noRecon"];
			string argIsVerbose = CommandLine["verbose"];
			string argIsDebug = CommandLine["debug"];
			string argOverrideCyvoria = CommandLine["overrideCYVORIA"];
			string argAllowInvalidCertificate = CommandLine["allowInvalidCertificate"];
			string argAllowInvalidCertificateK = CommandLine["k"];
			string argSkipCertificateCreation = CommandLine["skipCertificateCreation"];
			string argRsaKeyStore = CommandLine["rsaKeyStore"];

			PromptAndInvitationMutuallyExclusive(argInvitation, argPrompt);
			ProcessUsernameAndPassword(enrollArgs, argInvitation, argPrompt, argUsername, argPassword, argPasshash);
			ProcessInvitationCode(enrollArgs, argInvitation);
			ProcessPrompt(enrollArgs, argPrompt);
			ProcessSiteID(enrollArgs, argSiteId);
			ProcessRunRecon(enrollArgs, argNoRecon);
			ProcessIsVerbose(argIsVerbose);
			ProcessIsDebug(argIsDebug);
			ProcessOverrideCyvoria(argOverrideCyvoria);
			ProcessAllowInvalidCertificate(argAllowInvalidCertificate, argAllowInvalidCertificateK);
			ProcessSkipCertificateCreation(enrollArgs, argSkipCertificateCreation);
			ProcessOverrideRsaKeyStore(argRsaKeyStore);

			return enrollArgs;
		}

		/// <summary>
		/// Throws whenever both options are present, whatever their values; either one alone, or
		/// neither, passes.
		/// </summary>
		private static void PromptAndInvitationMutuallyExclusive(string argInvitation, string argPrompt) {
			if (argPrompt != null && argInvitation != null) {
				throw new Exception("\tThe -prompt option and the -invitation option are mutually exclusive.");
			}
		}

		/// <summary>
		/// Same presence rule as ProcessDebugFlag, used by the enroll path.
		/// </summary>
		private static void ProcessIsDebug(string argIsDebug) {
			if (argIsDebug != null) {
				Globals.IsDebug = true;
			}
			else {
				Globals.IsDebug = false;
			}
		}

		/// <summary>
		/// Same presence rule as ProcessVerboseFlag, used by the enroll path.
		/// </summary>
		private static void ProcessIsVerbose(string argIsVerbose) {
			if (argIsVerbose != null) {
				Globals.IsVerbose = true;
			}
			else {
				Globals.IsVerbose = false;
			}
		}

		/// <summary>
		/// "-noRecon" stores "false" under "runRecon", and no option stores "true".
		/// </summary>
		private static void ProcessRunRecon(Dictionary<string, string> enrollArgs, string argNoRecon) {
			if (argNoRecon != null) {
				enrollArgs.Add("runRecon", "false");
			}
			else {
				enrollArgs.Add("runRecon", "true");
			}
		}

		/// <summary>
		/// "-1" is seeded first, so the key exists even when the option is absent or is the literal
		/// "true". A given value is normalised through Convert.ToInt32: "42" stays "42", and "abc"
		/// falls back to "-1".
		/// </summary>
		private static void ProcessSiteID(Dictionary<string, string> enrollArgs, string argSiteId) {
			enrollArgs.Add("site", "-1");

			if (argSiteId != null && argSiteId.Equals("true") == false) {
				try {
					enrollArgs["site"] = Convert.ToInt32(argSiteId).ToString();
				}
				catch {
					enrollArgs["site"] = "-1";
				}
			}
		}

		/// <summary>
		/// Runs only when -prompt carries the literal "true"; any other value leaves the
		/// command-line username and password untouched. It reads the username from the console and
		/// the password through HideConsoleText, replacing whatever ProcessUsernameAndPassword
		/// stored.
		/// </summary>
		private static void ProcessPrompt(Dictionary<string, string> enrollArgs, string argPrompt) {
			if (argPrompt != null && argPrompt.Equals("true")) {

				Console.Write("Enter Username:\n > ");
				enrollArgs["username"] = Console.ReadLine();
                enrollArgs["password"] = HideConsoleText.GetHiddenConsolePassword();
            }
		}

		/// <summary>
		/// The throw comes before the Add, so a rejected invitation never adds a key. Otherwise the
		/// key is always present, holding either the code or "".
		/// </summary>
		private static void ProcessInvitationCode(Dictionary<string, string> enrollArgs, string argInvitation) {
			if (argInvitation != null && argInvitation.Equals("true")) {
				throw new Exception("Please enter your invitation code");
			}

			enrollArgs.Add("invitation", "");

			if (argInvitation != null && argInvitation.Equals("true") == false) {
				enrollArgs["invitation"] = argInvitation;
			}
		}

		/// <summary>
		/// Seeds an empty username and password, then fills them with the same password rule as
		/// ProcessPressword in the recon path. When both -password and -passhash are given, the
		/// password is left empty.
		/// </summary>
		private static void ProcessUsernameAndPassword(Dictionary<string, string> enrollArgs, string argInvitation,
			string argPrompt, string argUsername, string argPassword, string argPasshash) {
			enrollArgs.Add("username", "");
			enrollArgs.Add("password", "");

			if (argUsername != null && argUsername.Equals("true") == false) {
				enrollArgs["username"] = argUsername;
			}

			if (argPassword != null && argPassword.Equals("true") == false && argPasshash == null) {
				enrollArgs["password"] = argPassword;
            }
            else if (argPassword == null && argPasshash != null && argPasshash.Equals("true") == false) {
                Encryption.ReconEncryption reconEncryption = new Encryption.ReconEncryption();
                enrollArgs["password"] = reconEncryption.Decrypt(argPasshash);
            }

            // Rejects a run that has no credentials and no way to obtain them. For example,
            // -password pw with no -username, -passhash, -invitation or -prompt reaches the throw,
            // while adding -prompt or -invitation lets the parse continue.
            if (argUsername == null && (argPassword == null || argPasshash == null)) {
                if (argInvitation == null && argPrompt == null) {
                    throw new Exception("Invitation and/or Prompt flag must be used.");
                }
            }
		}

		/// <summary>
		/// Shared by recon and enroll. A real value turns the override on and keeps that value in
		/// Globals as the CYVORIA URL; an absent option turns the override off.
		/// </summary>
		private static void ProcessOverrideCyvoria(string argOverrideCyvoria) {
			// A bare -overrideCYVORIA throws after both globals have been reset, so a failed parse
			// still leaves the override turned off.
			if (argOverrideCyvoria != null && argOverrideCyvoria.Equals("true") == false) {
				Globals.OverrideCYVORIA = true;
				Globals.OverrideCYVORIAPath = argOverrideCyvoria;
			}
			else {
				Globals.OverrideCYVORIA = false;
				Globals.OverrideCYVORIAPath = "";

				if (argOverrideCyvoria != null && argOverrideCyvoria.Equals("true")) {
					MsgLog.Instance.ProcessInfo("Please retry. Must pass in CYVORIA Url.");
					throw new Exception("Please retry. Must pass in CYVORIA Url.");
				}
			}
		}

		/// <summary>
		/// Either option enables the override: the two ternaries reduce to a logical OR of the two
		/// parsed values. An empty string counts as absent. Convert.ToBoolean takes "true" or
		/// "false" in any letter case, and other text such as "yes" throws a FormatException that
		/// is not caught here. Both globals receive the same value, which is also returned for
		/// ProcessInvalidCert.
		/// </summary>
		private static bool ProcessAllowInvalidCertificate(string argAllowInvalidCertificate, string argAllowInvalidCertificateK) {
			bool allowInvalidCertificate = false;
			bool allowInvalidCertificateK = false;

			if (!string.IsNullOrEmpty(argAllowInvalidCertificate)) {
				allowInvalidCertificate = Convert.ToBoolean(argAllowInvalidCertificate);
			}

			if (!string.IsNullOrEmpty(argAllowInvalidCertificateK)) {
				allowInvalidCertificateK = Convert.ToBoolean(argAllowInvalidCertificateK);
			}

			Globals.OverrideCertificate = (allowInvalidCertificate) ? true : allowInvalidCertificateK;
			Globals.OverrideAllowInvalidCertificate = (allowInvalidCertificate) ? true : allowInvalidCertificateK;

			return Globals.OverrideAllowInvalidCertificate;
		}

		/// <summary>
		/// Used by both recon and enroll, despite the parameter name. bool.ToString gives "True" or
		/// "False", so ToLower makes the stored value "true" or "false". An absent or empty option
		/// stores "false", and non-boolean text throws from Convert.ToBoolean.
		/// </summary>
		private static void ProcessSkipCertificateCreation(Dictionary<string, string> enrollArgs, string argSkipCertificateCreation) {
			bool skipCertificate = false;

			if (!string.IsNullOrEmpty(argSkipCertificateCreation)) {
				skipCertificate = Convert.ToBoolean(argSkipCertificateCreation);
			}

			enrollArgs.Add("skipCertificateCreation", skipCertificate.ToString().ToLower());
		}

		/// <summary>
		/// Maps "localmachine", in any letter case, to UseLocalMachine; any other non-empty text
		/// selects UseUser. An absent or empty option leaves Globals.OverrideRsaKeyStore as it was,
		/// unlike the debug and verbose flags, which are reset on every parse.
		/// </summary>
		private static void ProcessOverrideRsaKeyStore(string argRsaKeyStore) {
			if (!string.IsNullOrEmpty(argRsaKeyStore)) {
				if (argRsaKeyStore.ToLower().Equals("localmachine")) {
					Globals.OverrideRsaKeyStore = Globals.RsaKeyStore.UseLocalMachine;
				}
				else {
					Globals.OverrideRsaKeyStore = Globals.RsaKeyStore.UseUser;
				}
			}
		}

		/// <summary>
		/// Produces the schedule dictionary. Defaults are seeded first, so every helper can
		/// overwrite by indexer. Each schedule-kind helper checks for the other five kinds, so
		/// conflicting options throw in the first helper, in this order, whose own option is set;
		/// for example, -weekly with -daily fails inside ProcessWeekly. Giving no kind at all does
		/// not throw here and leaves every kind key "false".
		/// </summary>
		public static Dictionary<string, string> ProcessCreateScheduleArguments(string[] args) {
			Dictionary<string, string> scheduleArgs = new Dictionary<string, string>();
			CommandLineUtil CommandLine = new CommandLineUtil(args);
			string argDaily = CommandLine["daily"];
			string argWeekly = CommandLine["weekly"];
			string argMonthly = CommandLine["monthly"];
			string argOnstartup = CommandLine["onstartup"];
			string argOnlogin = CommandLine["onlogin"];
			string argOnidle = CommandLine["onidle"];
			string argTime = CommandLine["time"];
			string argIdletime = CommandLine["idletime"];
			string argDay = CommandLine["day"];
			string argWeek = CommandLine["week"];
			string argHidden = CommandLine["hidden"];

			AddArgsToList(scheduleArgs);

			ProcessWeekly(scheduleArgs, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle, argDay);
			ProcessMonthly(scheduleArgs, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle, argWeek, argDay);
			ProcessOnStartup(scheduleArgs, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle);
			ProcessOnLogin(scheduleArgs, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle);
			ProcessOnIdle(scheduleArgs, CommandLine, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle, argIdletime);
			ProcessTime(scheduleArgs, argTime);
			ProcessDaily(scheduleArgs, argDaily, argWeekly, argMonthly, argOnstartup, argOnlogin, argOnidle);
			ProcessHidden(scheduleArgs, argHidden);
			
			return scheduleArgs;
		}

		/// <summary>
		/// Seeds all eleven keys so the returned dictionary always has them: "false" for the kinds
		/// and for hidden, and "" for values. Later helpers overwrite by indexer, so calling this
		/// after them would throw on a duplicate Add.
		/// </summary>
		private static void AddArgsToList(Dictionary<string, string> scheduleArgs) {
			scheduleArgs.Add("weekly", "false");
			scheduleArgs.Add("monthly", "false");
			scheduleArgs.Add("onstartup", "false");
			scheduleArgs.Add("onlogin", "false");
			scheduleArgs.Add("onidle", "false");
			scheduleArgs.Add("idletime", "");
			scheduleArgs.Add("time", "");
			scheduleArgs.Add("daily", "false");
			scheduleArgs.Add("hidden", "false");
			scheduleArgs.Add("week", "");
			scheduleArgs.Add("day", "");
		}

		/// <summary>
		/// Presence only: any value, or none, stores "true".
		/// </summary>
		private static void ProcessHidden(Dictionary<string, string> scheduleArgs, string argHidden) {
            if (argHidden != null) {
                scheduleArgs["hidden"] = "true";
            }
        }

		/// <summary>
		/// The daily key is set before the conflict check, but a conflict throws and the dictionary
		/// is never returned.
		/// </summary>
		private static void ProcessDaily(Dictionary<string, string> scheduleArgs, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle) {
			if (argDaily != null) {
				scheduleArgs["daily"] = "true";

				if (argWeekly != null || argMonthly != null || argOnstartup != null || argOnlogin != null || argOnidle != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as a daily task.");
			}
		}

		/// <summary>
		/// A value equal to the literal "true" leaves time as "". Any other value is replaced by
		/// whatever ProcessRegex.GetFormatedTime returns for it.
		/// </summary>
		private static void ProcessTime(Dictionary<string, string> scheduleArgs, string argTime) {
			if (argTime != null && argTime.Equals("true") == false) {
				scheduleArgs["time"] = ProcessRegex.GetFormatedTime(argTime);
			}
		}

		/// <summary>
		/// -idletime is read only together with -onidle; without -onidle it is ignored.
		/// </summary>
		private static void ProcessOnIdle(Dictionary<string, string> scheduleArgs, CommandLineUtil CommandLine, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle, string argIdletime) {
			if (argOnidle != null) {
				scheduleArgs["onidle"] = "true";

				if (argDaily != null || argWeekly != null || argMonthly != null || argOnstartup != null || argOnlogin != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				if (argIdletime != null && argIdletime.Equals("true") == false) {
					// This conversion is not wrapped in a try, so non-numeric text such as "ten"
					// throws a FormatException out of the parse.
					int idletime = Convert.ToInt32(argIdletime);

					// A value outside 1 to 99 is dropped without an error, leaving idletime as "".
					// The original text is stored rather than the parsed number, so "05" is kept
					// as "05".
					if (idletime >= 1 && idletime <= 99) {
						scheduleArgs["idletime"] = argIdletime;
					}
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as an on idle task.");
			}
		}

		private static void ProcessOnLogin(Dictionary<string, string> scheduleArgs, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle) {
			if (argOnlogin != null) {
				scheduleArgs["onlogin"] = "true";

				if (argDaily != null || argWeekly != null || argMonthly != null || argOnstartup != null || argOnidle != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as an on login task.");
			}
		}

		private static void ProcessOnStartup(Dictionary<string, string> scheduleArgs, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle) {
			if (argOnstartup != null) {
				scheduleArgs["onstartup"] = "true";

				if (argDaily != null || argWeekly != null || argMonthly != null || argOnlogin != null || argOnidle != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as an on startup task.");
			}
		}

		/// <summary>
		/// Requires -week or -day. With -week, both week and day go through ProcessWeekAndDay, and
		/// the day is stored by GetValidDayOfWeekAsString. With -day alone, it goes through
		/// ProcessDayOnly and is stored by GetValidDayOfWeekAsNumber, so the day key is filled by a
		/// different converter in each case.
		/// </summary>
		private static void ProcessMonthly(Dictionary<string, string> scheduleArgs, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle, string argWeek, string argDay) {
			if (argMonthly != null) {
				scheduleArgs["monthly"] = "true";

				if (argDaily != null || argWeekly != null || argOnstartup != null || argOnlogin != null || argOnidle != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as a monthly task.");

				if (argWeek != null) {
					ProcessWeekAndDayForMonthly(scheduleArgs, argMonthly, argWeek, argDay);
				}
				else if (argDay != null) {
					ProcessDayOnly(scheduleArgs, argWeek, argDay);
				}
				else {
					throw new Exception("Must enter week and/or day for monthly scheduled task.\nUse \"renlemex help createSchedule\" for help");
				}
			}
		}

		/// <summary>
		/// The day is required with -weekly. An empty result from GetValidDayOfWeekAsString marks
		/// an absent or invalid day and throws, but only after the conflict check has passed.
		/// </summary>
		private static void ProcessWeekly(Dictionary<string, string> scheduleArgs, string argDaily, string argWeekly, string argMonthly, string argOnstartup, string argOnlogin, string argOnidle, string argDay) {
			if (argWeekly != null) {
				scheduleArgs["weekly"] = "true";
				scheduleArgs["day"] = ProcessValidDateValues.GetValidDayOfWeekAsString(argDay);

				if (argDaily != null || argMonthly != null || argOnstartup != null || argOnlogin != null || argOnidle != null) {
					throw new Exception("More than one schedule time attempted. Can only set it to one schedule either daily, weekly, monthly, onstartup, onlogin, or onidle.");
				}

				if (scheduleArgs["day"].Equals("")) {
					throw new Exception("Invalid value: Please enter a valid value for -day. Use \"renlemex help createSchedule\" for help");
				}

				MsgLog.Instance.ProcessInfo("\nSchedule requested to be set as a weekly task.");
			}
		}

        /// <summary>
        /// Forwards week and day to ProcessWeekAndDay.
        /// </summary>
        private static void ProcessWeekAndDayForMonthly(Dictionary<string, string> scheduleArgs, string argMonthly, string argWeek, string argDay) {
			ProcessWeekAndDay(scheduleArgs, argWeek, argDay);
		}

		/// <summary>
		/// Rejects a missing day or the literal "true" before conversion, then treats an empty
		/// converter result as an invalid day.
		/// </summary>
		private static void ProcessDayOnly(Dictionary<string, string> scheduleArgs, string argWeek, string argDay) {
			if (argWeek == null) {
				if (argDay == null || argDay.Equals("true")) {
					throw new Exception("Invalid value: Please enter a valid value for -day. Use \"renlemex help createSchedule\" for help");
				}

				scheduleArgs["day"] = ProcessValidDateValues.GetValidDayOfWeekAsNumber(argDay);

				if (scheduleArgs["day"].Equals("")) {
					throw new Exception("Invalid value: Please enter a valid value for -day. Use \"renlemex help createSchedule\" for help");
				}
			}
		}

		/// <summary>
		/// The day is validated before the week, so when both are invalid, the -day message is the
		/// one reported.
		/// </summary>
		private static void ProcessWeekAndDay(Dictionary<string, string> scheduleArgs, string argWeek, string argDay) {
			if (argWeek != null) {
				scheduleArgs["week"] = ProcessValidDateValues.GetValidWeekOfMonth(argWeek);
				scheduleArgs["day"] = ProcessValidDateValues.GetValidDayOfWeekAsString(argDay);

				if (scheduleArgs["day"].Equals("")) {
					throw new Exception("Invalid value: Please enter a valid value for -day. Use \"renlemex help createSchedule\" for help");
				}

				if (scheduleArgs["week"].Equals("")) {
					throw new Exception("Invalid value: Please enter a valid value for -week. Use \"renlemex help createSchedule\" for help");
				}
			}
			else if (argDay == null) {
				throw new Exception("Invalid value: Must use -day and/or -week if -monthly is used. Use \"renlemex help createSchedule\" for help");
			}
		}

		/// <summary>
		/// Produces the createConf dictionary. The port default of 8443 and an empty URL, server
		/// and context are seeded, and the URL or server parse may then replace them. -port and
		/// -path are applied afterwards, so explicit values win over anything parsed. The check for
		/// exactly one of URL or server runs after both parses, so ProcessUrls.GetUrlParts has
		/// already run on any given value.
		/// </summary>
		public static Dictionary<string, string> ProcessCreateConfArguments(string[] args) {
			Dictionary<string, string> createConfArgs = new Dictionary<string, string>();
			Dictionary<string, string> urlParts = new Dictionary<string, string>();
			CommandLineUtil CommandLine = new CommandLineUtil(args);
			string argUrl = CommandLine["url"];
			string argServer = CommandLine["server"];
			string argCyvoriaPort = CommandLine["port"];
			string argAllowInvalidCertificate = CommandLine["allowInvalidCertificate"];
			string argAllowInvalidCertificateK = CommandLine["k"];
			string argContextPath = CommandLine["path"];

			createConfArgs.Add("CyvoriaUrl", "");
			createConfArgs.Add("CyvoriaServer", "");
			createConfArgs.Add("CyvoriaPort", "8443");
			createConfArgs.Add("allowInvalidCertificate", "false");
			// Only "k" is updated later, by ProcessInvalidCert, so the allowInvalidCertificate key
			// keeps "false".
			createConfArgs.Add("k", "false");
			createConfArgs.Add("CyvoriaContext", "");

			urlParts = ProcessUrl(createConfArgs, urlParts, argUrl);
			urlParts = ProcessServer(createConfArgs, urlParts, argServer);
			CheckUrlAndServerForNull(argUrl, argServer);
			ProcessPort(createConfArgs, argCyvoriaPort);
			ProcessInvalidCert(createConfArgs, argAllowInvalidCertificate, argAllowInvalidCertificateK);
			ProcessContextPath(createConfArgs, argContextPath);

			return createConfArgs;
		}

		private static void ProcessContextPath(Dictionary<string, string> createConfArgs, string argContextPath) {
			if (argContextPath != null) {
				CheckContextPathForStartingSlash(createConfArgs, argContextPath);
			}
		}

		/// <summary>
		/// Used only when -path is given, and it replaces any context taken from the URL or server
		/// parse.
		/// </summary>
		private static void CheckContextPathForStartingSlash(Dictionary<string, string> createConfArgs, string argContextPath) {
			if (argContextPath.StartsWith("/")) {
				// Only one leading slash is removed: "/cyvoria" becomes "cyvoria", while "//cyvoria" becomes
				// "/cyvoria".
				createConfArgs["CyvoriaContext"] = argContextPath.Substring(1);
			}
			else {
				createConfArgs["CyvoriaContext"] = argContextPath;
			}
		}

		/// <summary>
		/// Calls the shared ProcessAllowInvalidCertificate, so creating a configuration also sets
		/// the certificate override globals for the running process. Either -k or
		/// -allowInvalidCertificate set to true records "true" under k.
		/// </summary>
		private static void ProcessInvalidCert(Dictionary<string, string> createConfArgs, string argAllowInvalidCert, string argAllowInvalidCertK) {
			if (ProcessAllowInvalidCertificate(argAllowInvalidCert, argAllowInvalidCertK)) {
				createConfArgs["k"] = "true";
			}
		}

		/// <summary>
		/// Any non-null text, including the literal "true", is copied as the port without being
		/// parsed.
		/// </summary>
		private static void ProcessPort(Dictionary<string, string> createConfArgs, string argCyvoriaPort) {
			if (argCyvoriaPort != null) {
				createConfArgs["CyvoriaPort"] = argCyvoriaPort;
			}
		}

		/// <summary>
		/// &amp;&amp; binds tighter than ||, so this throws when both options are absent or both
		/// are present; exactly one must be given.
		/// </summary>
		private static void CheckUrlAndServerForNull(string argUrl, string argServer) {
			if (argUrl == null && argServer == null || argUrl != null && argServer != null) {
				MsgLog.Instance.ProcessInfo("-url or -server argument must be entered.");
				throw new Exception("-url or -server argument must be entered.");
			}
		}

		/// <summary>
		/// Stores the Url part of the parse as the server. The port is replaced only when the parse
		/// found one, so a server without a port keeps 8443, while the context is always replaced.
		/// </summary>
		private static Dictionary<string, string> ProcessServer(Dictionary<string, string> createConfArgs, Dictionary<string, string> urlParts, string argServer) {
			if (argServer != null) {
				urlParts = ProcessUrls.GetUrlParts(argServer);
				createConfArgs["CyvoriaServer"] = urlParts["Url"];

				if (!urlParts["Port"].Equals(string.Empty)) {
					createConfArgs["CyvoriaPort"] = urlParts["Port"];
				}

				createConfArgs["CyvoriaContext"] = urlParts["Context"];
			}

			return urlParts;
		}

		/// <summary>
		/// Keeps the full URL text and copies the parsed port and context. Unlike ProcessServer, it
		/// copies the port even when the parse returns an empty one, which replaces the 8443
		/// default with "".
		/// </summary>
		private static Dictionary<string, string> ProcessUrl(Dictionary<string, string> createConfArgs, Dictionary<string, string> urlParts, string argUrl) {
			if (argUrl != null) {
				createConfArgs["CyvoriaUrl"] = argUrl;
				urlParts = ProcessUrls.GetUrlParts(createConfArgs["CyvoriaUrl"]);
				createConfArgs["CyvoriaPort"] = urlParts["Port"];
				createConfArgs["CyvoriaContext"] = urlParts["Context"];
			}

			return urlParts;
		}
	}
}

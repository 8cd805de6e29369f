/*
 * Sets up a ScintillaNET editor for C-like script code, builds a full script by merging user code
 * into a template and expanding its <<Name>> tags with library files, compiles that script and
 * gathers its errors, and fills a DevExpress TreeList with the folder tree of .cs scripts.
 * GetCompletedCodeBlock reads the template, then calls GetLibraryCodeBlock for each tag and
 * splices the result in with ReplaceWord. BuildScriptTree walks the scripts folder and passes each
 * relative path to BuildTreeStructure, which uses FindNode to reuse nodes that already exist.
 * Wherever a root folder is passed as an empty string,
 * GlobalInfo.ApplicationLocalSettings.ScriptsPath is used instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger.Global;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ScintillaNET;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.CodeExecution;

namespace LorraTro.ArcadePcbDebugger.GUI
{
    public static class CodeEditorHelper
    {
        /// <summary>
        /// The order of the style calls matters: the font is set on the Default style,
        /// StyleClearAll then copies Default to every style, and only after that are the per-token
        /// colors set, since StyleClearAll would otherwise overwrite them.
        /// </summary>
        public static void SetupEditor(Scintilla p_sourceCodeEditor)
        {
            p_sourceCodeEditor.StyleResetDefault();
            p_sourceCodeEditor.Styles[Style.Default].Font = "Courier New";
            p_sourceCodeEditor.Styles[Style.Default].Size = 10;
            p_sourceCodeEditor.StyleClearAll();
            p_sourceCodeEditor.Lexer = Lexer.Cpp;
            p_sourceCodeEditor.Styles[Style.Cpp.Default].ForeColor = Color.Silver;
            p_sourceCodeEditor.Styles[Style.Cpp.Comment].ForeColor = Color.FromArgb(0, 128, 0);
            p_sourceCodeEditor.Styles[Style.Cpp.CommentLine].ForeColor = Color.FromArgb(0, 128, 0);
            p_sourceCodeEditor.Styles[Style.Cpp.CommentLineDoc].ForeColor = Color.FromArgb(128, 128, 128);
            p_sourceCodeEditor.Styles[Style.Cpp.Number].ForeColor = Color.Olive;
            p_sourceCodeEditor.Styles[Style.Cpp.Word].ForeColor = Color.Blue;
            p_sourceCodeEditor.Styles[Style.Cpp.Word2].ForeColor = Color.Blue;
            p_sourceCodeEditor.Styles[Style.Cpp.String].ForeColor = Color.FromArgb(163, 21, 21);
            p_sourceCodeEditor.Styles[Style.Cpp.Character].ForeColor = Color.FromArgb(163, 21, 21);
            p_sourceCodeEditor.Styles[Style.Cpp.Verbatim].ForeColor = Color.FromArgb(163, 21, 21);
            p_sourceCodeEditor.Styles[Style.Cpp.StringEol].BackColor = Color.Pink;
            p_sourceCodeEditor.Styles[Style.Cpp.Operator].ForeColor = Color.Purple;
            p_sourceCodeEditor.Styles[Style.Cpp.Preprocessor].ForeColor = Color.Maroon;
            // Keyword set 0 is drawn in the Word style and set 1 in the Word2 style, and both are
            // colored blue above.
            p_sourceCodeEditor.SetKeywords(0, "class extends implements import interface new case do while else if for in switch throw get set function var try catch finally while with default break continue delete return each const namespace package include use is as instanceof typeof author copy default deprecated eventType example exampleText exception haxe inheritDoc internal link mtasc mxmlc param private return see serial serialData serialField since throws usage version langversion playerversion productversion dynamic private public partial static intrinsic internal native override protected abstract transient final volatile true false null undefined");
            p_sourceCodeEditor.SetKeywords(1, "void Array Boolean Class Date DefinitionError Error EvalError Function int Math Namespace Number Object RangeError ReferenceError RegExp SecurityError String SyntaxError TypeError uint XML XMLList Boolean Byte Char DateTime Decimal Double Int16 Int32 Int64 IntPtr SByte Single UInt16 UInt32 UInt64 UIntPtr Void Path File System Windows Forms ScintillaNET");
            // Set 3 gets no color of its own here, so its words keep the Default look that
            // StyleClearAll copied to them.
            p_sourceCodeEditor.SetKeywords(3, "file parent location unit reporter code");
            p_sourceCodeEditor.Margins[0].Width = 16;
            // Folding must be switched on as a lexer property before the fold margin below can
            // show anything.
            p_sourceCodeEditor.SetProperty("fold", "1");
            p_sourceCodeEditor.SetProperty("fold.compact", "1");
            // Margin 2 shows only the folder markers, and Sensitive lets mouse clicks reach it so
            // that AutomaticFold.Click can toggle folds.
            p_sourceCodeEditor.Margins[2].Type = MarginType.Symbol;
            p_sourceCodeEditor.Margins[2].Mask = Marker.MaskFolders;
            p_sourceCodeEditor.Margins[2].Sensitive = true;
            p_sourceCodeEditor.Margins[2].Width = 20;
            // ScintillaNET numbers its seven folder markers 25 to 31, so this loop colors all of
            // them the same way before each one gets its symbol.
            for (int i = 25; i <= 31; i++)
            {
                p_sourceCodeEditor.Markers[i].SetForeColor(SystemColors.ControlLightLight);
                p_sourceCodeEditor.Markers[i].SetBackColor(SystemColors.ControlDark);
            }
            p_sourceCodeEditor.Markers[Marker.Folder].Symbol = MarkerSymbol.BoxPlus;
            p_sourceCodeEditor.Markers[Marker.FolderOpen].Symbol = MarkerSymbol.BoxMinus;
            p_sourceCodeEditor.Markers[Marker.FolderSub].Symbol = MarkerSymbol.VLine;
            p_sourceCodeEditor.Markers[Marker.FolderEnd].Symbol = MarkerSymbol.BoxPlusConnected;
            p_sourceCodeEditor.Markers[Marker.FolderOpenMid].Symbol = MarkerSymbol.BoxMinusConnected;
            p_sourceCodeEditor.Markers[Marker.FolderMidTail].Symbol = MarkerSymbol.TCorner;
            p_sourceCodeEditor.Markers[Marker.FolderTail].Symbol = MarkerSymbol.LCorner;
            // With Show, Click and Change set, the control expands and collapses folds by itself,
            // and no fold event handlers are needed.
            p_sourceCodeEditor.AutomaticFold = (AutomaticFold.Show | AutomaticFold.Click | AutomaticFold.Change);
        }

        /// <summary>
        /// Returns a template with six empty function stubs, used when ScriptTemplate.cs is
        /// missing. It contains no &lt;&lt;...&gt;&gt; tags, so in GetCompletedCodeBlock neither
        /// the placeholder replacement nor the tag expansion changes it.
        /// </summary>
        public static string GetDefaultCodeBlock()
        {
            string returnValue = "";

            returnValue = "function Initialize()" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "function ApplySwitchesBeforeExecuting()" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "function ApplySwitchesAfterExecuting()" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "function ApplyInputsBeforeTick()" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "function ApplyInputsAfterTick()" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;
            returnValue += "" + Environment.NewLine;
            returnValue += "function CustomEventHandling(args)" + Environment.NewLine;
            returnValue += "{" + Environment.NewLine;
            returnValue += "}" + Environment.NewLine;

            return returnValue;
        }

        /// <summary>
        /// Gets the library code block.
        /// </summary>
        /// <param name="p_scriptRootFolder">The p_script root folder.</param>
        /// <param name="p_codeName">Name of the p_code.</param>
        /// <returns>System.String.</returns>
        public static string GetLibraryCodeBlock(string p_scriptRootFolder, string p_codeName)
        {
            string returnValue = "";
            string root = "";
            string fullFileName = "";

            // Only an exactly empty string falls back to the configured scripts path. Any other
            // value, including a relative one, is used as given.
            if (p_scriptRootFolder == "")
            {
                root = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
            }
            else
            {
                root = p_scriptRootFolder;
            }

            // The tag name gets ".cs" appended, so root "C:\Scripts" and name "Utils" give
            // "C:\Scripts\Utils.cs".
            fullFileName = Path.Combine(root, p_codeName + ".cs");

            if (File.Exists(fullFileName))
            {
                returnValue = File.ReadAllText(Path.Combine(root, p_codeName  + ".cs"));
            }
            else
            {
                // When the file is missing the result is a stub class text, so the result is never
                // empty in that case. The caller's empty check only skips files that exist but are
                // empty.
                returnValue = "class " + fullFileName + "{ public static void Add() {}}";
            }

            return returnValue;
        }

        /// <summary>
        /// Replaces the word.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <param name="m">The m.</param>
        /// <param name="value">The value.</param>
        /// <param name="p_replaceRemovedCrLf">if set to <c>true</c> [p_replace removed cr lf].</param>
        /// <returns>System.String.</returns>
        private static string ReplaceWord(string input, Match m, string value, bool p_replaceRemovedCrLf)
        {
            // Strings are immutable, so each Remove and Insert returns a new string. Removing at
            // m.Index and then inserting at the same index puts the value exactly where the tag
            // began.
            string returnValue = input;

            // In this mode the Environment.NewLine.Length characters after the tag are also
            // removed whenever the string is long enough, without checking what they are. For
            // example, "A<<X>>\r\nB" (length 9) with the tag at index 1 and length 5: 9 >= 1+5+2,
            // so 7 characters are removed, leaving "AB", and the value is then inserted at index
            // 1.
            if (p_replaceRemovedCrLf)
            {
                //Remove the tag and next CrLf also
                if (input.Length >= (m.Index + m.Length + Environment.NewLine.Length))
                {
                    returnValue = returnValue.Remove(m.Index, m.Length + Environment.NewLine.Length);
                }
                else
                {
                    returnValue = returnValue.Remove(m.Index, m.Length);
                }

                returnValue = returnValue.Insert(m.Index, value);
            }
            else
            {
                // Only the tag itself is replaced, and any line break after it stays.
                returnValue = returnValue.Remove(m.Index, m.Length);
                returnValue = returnValue.Insert(m.Index, value);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the completed code block.
        /// </summary>
        /// <param name="p_scriptRootFolder">The p_script root folder.</param>
        /// <param name="p_code">The p_code.</param>
        /// <returns>System.String.</returns>
        public static string GetCompletedCodeBlock(string p_scriptRootFolder, string p_code)
        {
            string returnValue = "";
            string root = "";
            string codeNameToReplace = "";
            string replacementData = "";
            // Matches "<<", then a Tag whose first character is not whitespace, '<' or '>', then
            // lazily any characters except CR, LF, '<' and '>', with the last character not
            // whitespace, then ">>". "<<Math Helpers>>" yields Tag "Math Helpers", while "<< X>>"
            // and a tag split across lines do not match.
            string matchString = @"\<<(?<Tag>[^\s<>][^\r\n<>]*?(?<!\s))>>";
            RegexOptions regexOptions =
                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            Regex regex = new Regex(matchString, regexOptions);
            MatchCollection mc = null;

            if (p_scriptRootFolder == "")
            {
                root = GlobalInfo.ApplicationLocalSettings.ScriptsPath;
            }
            else
            {
                root = p_scriptRootFolder;
            }

            // The template is looked for in the resolved root, but the error message below reports
            // that root too, so the configured scripts path appears when an empty folder was
            // passed.
            if (File.Exists(Path.Combine(root, "ScriptTemplate.cs")))
            {
                returnValue = File.ReadAllText(Path.Combine(root, "ScriptTemplate.cs"));
            }
            else
            {
                GlobalInfo.DisplayError("", -1, "File ScriptTemplate.cs missing: " + root);

                returnValue = GetDefaultCodeBlock();
            }

            //Add the original code
            returnValue = returnValue.Replace("<<Content Inserted Here!>>", p_code);

            //Add library items
            mc = regex.Matches(returnValue);

            //Replace in reverse order
            for (int i = mc.Count - 1; i >= 0; i--)
            {
                // The matches were found once on the unchanged text. Replacing from the last match
                // back to the first keeps the indexes of earlier matches valid, because each edit
                // only shifts text after it: with tags at 10 and 40, replacing at 40 first leaves
                // index 10 correct. Inserted library text is not scanned again for tags.
                codeNameToReplace = mc[i].Groups["Tag"].Value;
                // The raw folder argument is passed on, so GetLibraryCodeBlock applies the same
                // empty-string fallback itself.
                replacementData = GetLibraryCodeBlock(p_scriptRootFolder, codeNameToReplace);

                if (replacementData != "")
                {
                    // Passing false keeps the line break that follows the tag.
                    returnValue = ReplaceWord(returnValue, mc[i], replacementData, false);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Compiles the code.
        /// </summary>
        /// <param name="p_code">The p_code.</param>
        /// <returns>System.Tuple&lt;Weldetra.Framework.BaseObjects.BaseErrorMessageCollection, System.String&gt;.</returns>
        public static Tuple<BaseErrorMessageCollection, string> CompileCode(string p_code)
        {
            // The executer is declared outside the try block so that the catch block can still
            // read the compiler results it gathered.
            BaseCodeExecuter executer = null;
            BaseErrorMessageCollection outputErrors = new BaseErrorMessageCollection();

            try
            {
                // Framework assemblies are referenced by name, while the application's own
                // assemblies are referenced by full path in the startup folder, so scripts can use
                // the debugger's types.
                executer = new CSharpCodeExecuter();
                executer.CompilerParameters.ReferencedAssemblies.Add("System.Numerics.dll");
                executer.CompilerParameters.ReferencedAssemblies.Add("System.dll");
                executer.CompilerParameters.ReferencedAssemblies.Add("System.Drawing.dll");
                executer.CompilerParameters.ReferencedAssemblies.Add("System.Windows.Forms.dll");
                executer.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(Application.StartupPath, "ScintillaNet.dll"));
                executer.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(Application.StartupPath, "apdBOL.dll"));
                executer.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(Application.StartupPath, "apdGUI.dll"));
                executer.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(Application.StartupPath, "apdDebuggerInterface.dll"));
                executer.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(Application.StartupPath, "Weldetra.Framework.v5.dll"));
                executer.CompilerParameters.IncludeDebugInformation = true;
                System.CodeDom.Compiler.CompilerResults results = executer.CompileCode(p_code);

                if (results != null)
                {
                    if (results.Errors != null)
                    {
                        if (results.Errors.Count > 0)
                        {
                            foreach (System.CodeDom.Compiler.CompilerError error in results.Errors)
                            {
                                outputErrors.Add(new BaseErrorMessage
                                {
                                    Message = error.ErrorText,
                                    Description = string.Format("Line:{0} Error:{1} ", error.Line, error.ErrorNumber)
                                });
                            }

                            // When compiler errors exist they are returned at once. Otherwise
                            // control falls through to the final return with an empty collection,
                            // so an empty Item1 means a successful compile.
                            return new Tuple<BaseErrorMessageCollection, string>(outputErrors, p_code);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                outputErrors.Add(new BaseErrorMessage
                {
                    Message = ex.Message,
                    Description = "Compiler error"
                });

                // After the exception message, any errors that the executer had already collected
                // are added too, so the caller sees both.
                if (executer.CompilerResults != null)
                {
                    if (executer.CompilerResults.Errors != null)
                    {
                        foreach (System.CodeDom.Compiler.CompilerError error in executer.CompilerResults.Errors)
                        {
                            outputErrors.Add(new BaseErrorMessage
                            {
                                Message = error.ErrorText,
                                Description = string.Format("Line:{0} Error:{1} ", error.Line, error.ErrorNumber)
                            });
                        }
                    }
                }
            }

            // Item2 always holds the input code unchanged, whichever path was taken.
            return new Tuple<BaseErrorMessageCollection, string>(outputErrors, p_code);
        }

        /// <summary>
        /// Fills the tree only when it is empty, so a repeated call does nothing. To refresh the
        /// tree, the caller must clear its nodes first.
        /// </summary>
        public static void BuildScriptTree(TreeList p_treeList, string p_scriptBasePath)
        {
            string[] fileNames = null;
            string[] subDirectories = null;
            TreeListNode node = null;

            if (p_treeList.Nodes.Count > 0)
            {
                //Do nothing
            }
            else
            {
                //Get the directories
                subDirectories = Directory.GetDirectories(p_scriptBasePath, "*", SearchOption.AllDirectories);

                //Get all the files from the root
                fileNames = Directory.GetFiles(p_scriptBasePath, "*.cs", SearchOption.AllDirectories)
                    .Select(file => new FileInfo(file).FullName).ToArray();

                p_treeList.Nodes.Clear();
                // The root node has no data and no parent. Column 0 shows the base path, and state
                // image 1 marks it as the root.
                node = p_treeList.AppendNode(null, null);
                node.SetValue(0, p_scriptBasePath);
                node.StateImageIndex = 1;

                //Add the sub folders to the tree
                foreach (string folderName in subDirectories)
                {
                    // Each path is made relative before it is split: base "C:\Scripts" and folder
                    // "C:\Scripts\Lib\Math" give "\Lib\Math". Folders are added before files, so
                    // empty folders appear as well, and files later find their folder nodes
                    // already in place.
                    BuildTreeStructure(p_treeList, folderName.Replace(p_scriptBasePath, ""), node, folderName, false);
                }

                //Add the root CS files to the root
                foreach (string fileName in fileNames)
                {
                    // The template is compared case-insensitively against the configured scripts
                    // path, not against p_scriptBasePath, so it is hidden only when it is the copy
                    // in ScriptsPath.
                    if (fileName.ToLower() == Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "ScriptTemplate.cs").ToLower())
                    {
                        continue;
                    }

                    // The full file name goes in as the node data, so every node created for this
                    // path carries it.
                    BuildTreeStructure(p_treeList, (fileName.Replace(p_scriptBasePath, "")), node, fileName, false);
                }

                node.Expand();
            }
        }

        /// <summary>
        /// Walks the path one segment at a time from p_parentNode. Each segment reuses a child with
        /// the same display text or else creates one, so paths with a shared prefix share their
        /// folder nodes.
        /// </summary>
        public static void BuildTreeStructure(TreeList p_treeList, string p_parts, TreeListNode p_parentNode, object p_fullFilename, bool p_focusNode)
        {
            string[] subfolders = null;
            string trimmedItem = "";
            TreeListNode foundNode;
            TreeListNode newNode;
            TreeListNode node;
            int fileIndex = 0;

            node = p_parentNode;

            //Divide the parts into chunks 
            subfolders = p_parts.Split(Path.DirectorySeparatorChar);

            for (fileIndex = 0; fileIndex <= subfolders.Count() - 1; fileIndex++)
            {
                trimmedItem = subfolders[fileIndex];

                // Empty segments come from the leading separator or from doubled separators and
                // are skipped, so "\Lib\Math" is walked as "Lib" then "Math".
                if (trimmedItem == ""
                    || trimmedItem.EndsWith(@":\"))
                {
                    continue;
                }

                // The node is null only when the caller passes no parent. In that case the whole
                // tree is searched by key instead of the children of one node.
                if (node == null)
                {
                    foundNode = p_treeList.FindNodeByKeyID(trimmedItem);
                }
                else
                {
                    foundNode = FindNode(node, trimmedItem);
                }

                if (foundNode == null)
                {
                    // AppendNode takes the node data first, so folder nodes made along the way get
                    // this file's full name as their data, not a path of their own.
                    newNode = p_treeList.AppendNode(p_fullFilename, node);

                    newNode.SetValue(0, trimmedItem);

                    // The node type comes from the name alone: a segment ending in ".cs" gets
                    // image 2, and any other segment gets the folder image 0.
                    if (trimmedItem.ToLower().EndsWith(@".cs"))
                    {
                        //the KeyID is set to the full file name so we know the full path and filename
                        //it makes it easier when user selects a file in the tree
                        newNode.StateImageIndex = 2;
                    }
                    else
                    {
                        newNode.StateImageIndex = 0;
                    }

                    //At end of filename so add that
                    if (fileIndex == (subfolders.Count() - 1))
                    {
                        newNode.Tag = p_fullFilename;
                    }

                    // Descending into the new node makes later segments become its children.
                    node = newNode;

                    //Focus the node to the bottom part 
                    if (p_focusNode)
                    {
                        // Each created node is focused in turn, so the deepest new node ends up
                        // focused.
                        p_treeList.FocusedNode = newNode;
                    }
                }
                else
                {
                    node = foundNode;
                }
            }
        }

        /// <summary>
        /// Searches only the direct children and compares column-0 text exactly and
        /// case-sensitively, returning the first match or null. Because of this, "Lib" and "lib"
        /// become separate nodes.
        /// </summary>
        public static TreeListNode FindNode(TreeListNode p_startingNode, string p_currentPathPart)
        {
            foreach (TreeListNode node in p_startingNode.Nodes)
            {
                if (node.GetDisplayText(0) == p_currentPathPart)
                {
                    return node;
                }
            }

            return null;
        }
    }
}

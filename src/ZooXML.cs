/*
 * Walks an XML file one node per ReadLine call and reports each node through four strings: the
 * node kind, element name, text value and first attribute value. OpenToRead must come first. When
 * the file is missing, Reader keeps its previous value, so on a fresh instance every ReadLine
 * reports "eof". A text value starting with "=" is treated as a formula, and "=#min:max" is
 * replaced by ZooMaths.Random.Next(min, max). ReadClose ends reading.
 */
using System;
using System.IO;
using System.Xml;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace TorleVan
{
    public class ZooXML
    {
        public XmlTextReader Reader;
        public XmlTextWriter Writer;
        public string CurrentLineType = "default";
        public string CurrentElementName = "not element";
        public string CurrentElementVal = "null";
        public string CurrentAttributeVal = "null";

        public void OpenToRead(string newFilename)
        {
            ZooDebug.LogWrite("ZooXML.OpenToRead() : opening file : " + newFilename);
            if (File.Exists(newFilename))
            {
				Reader = new XmlTextReader(newFilename);
				// No external resources such as DTDs are resolved while reading.
				Reader.XmlResolver = null;
				Reader.WhitespaceHandling = WhitespaceHandling.Significant;    //  dont output insignificant whitespace.
																		//  eg <student>\n\t<boy />\n\t<girl />\n</student>

               	CurrentLineType = "file " + newFilename + " opened";
				CurrentElementName = "not element";
				CurrentElementVal = "null";
				CurrentAttributeVal = "null";
			}
			else
				ZooDebug.LogWrite("ZooXML.OpenToRead() : file does not exist : " + newFilename);
        }


        public void ReadLine()
        {        
            //  reset other vars.
            CurrentLineType = "default";
            CurrentElementName = "not element";
            CurrentElementVal = "null";
            CurrentAttributeVal = "null";

            // A file that did not open reads as an empty one.
            if (Reader == null)
            {
                CurrentLineType = "eof";
                return;
            }
        
        	// Skips non-content nodes such as whitespace, comments and processing instructions, so
        	// the switch below sees an element, end element or text.
        	Reader.MoveToContent();
   		
			
            if (Reader.EOF == true)
            {
				CurrentLineType = "eof";
				return;
			}

            switch (Reader.NodeType)
            {
				case XmlNodeType.Element:
				
					//	Element Node
					CurrentLineType = "element";
                    CurrentElementName = Reader.Name;
                    // Only the first attribute's value is kept; its name is not recorded.
                    if (Reader.AttributeCount > 0)
                    	CurrentAttributeVal = Reader.GetAttribute(0);
				break;
                case XmlNodeType.EndElement:
                    
                    //	End Element
                    CurrentLineType = "end element";
                    CurrentElementName = Reader.Name;
                    CurrentElementVal = "null";
                break;
                case XmlNodeType.Comment:
                
                    //	Comment Element
                    CurrentLineType = "comment";
                    CurrentElementName = "'" + Reader.Value + "'";
				break;
                case XmlNodeType.XmlDeclaration:
                
                    //	XML Declaration Element
                    CurrentLineType = "xml declaration";
				break;
            }
            
            bool isEmptyElement = false;
            // For a start element, steps inside it. A text child is read by ReadString into
            // CurrentElementVal, leaving the reader on the closing tag. An immediate closing tag
            // gives an empty string. A child element leaves the value "null" and is reported by
            // the next call.
            if (Reader.IsStartElement())
            {
            	isEmptyElement = Reader.IsEmptyElement;
            	Reader.Read();
            	switch (Reader.NodeType)
            	{
            		case XmlNodeType.Text:
                    	CurrentElementVal = Reader.ReadString();
            		break;
            		case XmlNodeType.EndElement:
            			CurrentElementVal = "";
            		break;
            	}
            }
            	
            // Steps past the closing tag so the next call starts at the next node. An empty element
            // like <a/> has none: the Read above already stepped past it.
            if (Reader.NodeType == XmlNodeType.EndElement && !isEmptyElement)
            	Reader.Read();
            
			// Logs each node as "type : name : value : attribute" before any formula is evaluated.
			string txt = CurrentLineType + " : ";
            txt = txt + CurrentElementName + " : ";
            txt = txt + CurrentElementVal + " : ";
            txt += CurrentAttributeVal;
           	ZooDebug.LogWrite(txt);

            // Worked example: "=#3:7" loses its "=", the next character "#" selects the function,
            // and "3:7" splits at the colon into min 3 and max 7.
            if (CurrentElementVal.StartsWith("="))
            {
            	CurrentElementVal = CurrentElementVal.Substring(1, CurrentElementVal.Length - 1);
            	
            	string functionName = CurrentElementVal.Substring(0, 1);
            	CurrentElementVal = CurrentElementVal.Substring(1, CurrentElementVal.Length - 1);
            	
            	switch (functionName)
            	{
            		case "#":			//	Generate Random
            			// The remaining text must hold a colon between two integers; otherwise
            			// Substring or int.Parse throws.
            			int index = CurrentElementVal.IndexOf(":");
            			int min = int.Parse(CurrentElementVal.Substring(0, index));
            			int max = int.Parse(CurrentElementVal.Substring(index + 1, CurrentElementVal.Length - index - 1));
            			
            			ZooDebug.LogWrite("Calculating random value: " + CurrentElementVal);
            			CurrentElementVal = ZooMaths.Random.Next(min, max).ToString();
            			ZooDebug.LogWrite("Value = " + CurrentElementVal);
            			break;
            		}
            	}
        }

        /// <summary>
        /// Closes nothing when OpenToRead found no file, since a null Reader is skipped.
        /// </summary>
        public void ReadClose()
        {
        	ZooDebug.LogWrite("ZooXML.ReadClose() : closing file.");
        	if (Reader != null) Reader.Close();
        }
        
        
        private void OpenToWrite(string newFilename)
        {
            ZooDebug.LogWrite("ZooXML.OpenToWrite() : opening file : " + newFilename);
        }

        public void WriteClose()
        {
        	ZooDebug.LogWrite("ZooXML.WriteClose() : closing file.");
    		Writer.Close();
		}
	}
}

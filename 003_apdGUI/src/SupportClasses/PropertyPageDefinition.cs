/*
 * Describes a settings page and filters a tree list of such pages by text. PropertyPageDefinition
 * holds a page's name, admin structure, title, description and type, plus a slot for a page
 * instance that starts empty and an Enabled flag that starts false. SettingsNodeFiltering is a
 * TreeListOperation whose Execute runs once per node it is applied to. A node stays visible when
 * its PropertyPageDefinition tag's title or description contains the pattern, and then its direct
 * parent is shown too. A node without a tag always stays visible.
 */
using System;

/*Описание_типа***********************************************************
 *  Определение класса страниц свойств
 *
 *************************************************************************/
namespace LorraTro.ArcadePcbDebugger.GUI.SupportClasses
{
   using Weldetra.DeveloperExpress.Controls;
   using DevExpress.XtraTreeList;
   using DevExpress.XtraTreeList.Nodes;
   using DevExpress.XtraTreeList.Nodes.Operations;

   /// <summary>
   /// Определение класса страниц свойств.
   /// </summary>
   public class PropertyPageDefinition
   {
      /// <summary>
      /// Starts false; only the setter changes it.
      /// </summary>
      private bool                     m_enabled;
      private string                   m_adminStructure;
      private string                   m_name;
      /// <summary>
      /// Null until assigned through Page. The type is kept separately in m_pageType.
      /// </summary>
      private BaseUserPage             m_userPage;
      private Type                     m_pageType;
      private string                   m_description;
      private string                   m_title;

      public bool Enabled
      {
         get{return m_enabled;}
         set{m_enabled = value;}
      }

      public string Name
      {
         get{return m_name;}
         set{m_name = value;}
      }

      public string AdminStructure
      {
         get{return m_adminStructure;}
         set{m_adminStructure = value;}
      }

      public string Title
      {
         get{return m_title;}
         set{m_title = value;}
      }

      public string Description
      {
         get{return m_description;}
         set{m_description = value;}
      }

      public Type PageType
      {
         get{return m_pageType;}
         set{m_pageType = value;}
      }

      public BaseUserPage Page
      {
         get{return m_userPage;}
         set{m_userPage = value;}
      }

      public PropertyPageDefinition(string p_name, 
                                    string p_adminStructure, 
                                    string p_title, 
                                    string p_description, 
                                    Type   p_pageType)
      {
         // The defaults below are overwritten right after by the arguments, so a null argument is
         // stored as null.
         m_enabled        = false;

         m_adminStructure = "";   
         m_name           = "";   
         m_userPage       = null; 
         m_pageType       = null;   
         m_description    = "";   
         m_title          = "";

         m_adminStructure = p_adminStructure;
         m_name           = p_name;
         m_pageType       = p_pageType;
         m_description    = p_description;
         m_title          = p_title;
      }
   }

   /// <summary>
   /// Класс, осуществляющий фильтрацию
   /// </summary>
   public class SettingsNodeFiltering : TreeListOperation
   {
      private string m_pattern;

      public SettingsNodeFiltering(string p_pattern)
      {
         // The pattern is stored through the property, which does not check for null.
         m_pattern = "";
         Pattern   = p_pattern;
      }

      /// <summary>
      /// A matching node also shows its direct parent, but no higher ancestor. A non-matching node
      /// is hidden.
      /// </summary>
      public override void Execute(TreeListNode node)
      {
         if (TestNode(node, Pattern))
         {
            node.Visible = true;
            if (node.ParentNode != null)
               node.ParentNode.Visible = true;
         }
         else
         {
            node.Visible = false;
         }
      }

      private bool TestNode(TreeListNode p_node, string p_pattern)
      {
         PropertyPageDefinition l_treeTagObject = null;

         // A node with no tag always passes.
         if (p_node.Tag == null) return true;

         // A tag of any other type throws InvalidCastException here.
         l_treeTagObject = (PropertyPageDefinition)p_node.Tag;

         // Contains is case-sensitive and ordinal. For example, "Тест" matches the title
         // "Тестирование" but "тест" does not. An empty pattern matches every node.
         if (l_treeTagObject.Title.Contains(p_pattern)) return true;
         if (l_treeTagObject.Description.Contains(p_pattern)) return true;

         return false;
      }

      public string Pattern
      {
         get{return m_pattern;}
         set{m_pattern = value;}
      }
   }
}

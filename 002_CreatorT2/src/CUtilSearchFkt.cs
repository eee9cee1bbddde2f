/*
 * Finds windows and controls by Name. MDI children of the global main window are collected by
 * exact name. Two recursive depth-first searches walk a control's Controls tree and return the
 * first match through an out parameter. They differ in whether a control that has children can
 * itself be the match.
 */
using System;
using System.Windows.Forms;

namespace CreatorT2
{
  public static class CUtilSearchFkt
  {

    public static Control[] GetAllMDIchildsFromWndMain(string FensterName)
    {
      Control[] RetChilds = new Control[0];
      foreach (var child in GlobalVar.WndMain.MdiChildren)
      {
        // string.Compare is case-sensitive, so "wndA" and "WndA" differ; every match is appended,
        // and the array stays empty when none exist.
        if (string.Compare(child.Name, FensterName) == 0)
        {
          Array.Resize(ref RetChilds, RetChilds.Length + 1);
          RetChilds[RetChilds.Length - 1] = child;

        }
      }
      return RetChilds;
    }


    public static bool SucheControl(Control CtrlContains, string strName, out Control FoundedCtrl)
    {
      for (int i = 0; i < CtrlContains.Controls.Count; i++)
      {
        // Controls with children are only descended into, never compared by name, so a container
        // such as a panel can't be found here.
        if (CtrlContains.Controls[i].Controls.Count > 0)
        {
          if(SucheControl(CtrlContains.Controls[i], strName, out FoundedCtrl))
            return true;
        }
        else
        {
          if (string.Compare(CtrlContains.Controls[i].Name, strName) == 0)
          {
            FoundedCtrl = CtrlContains.Controls[i];
            return true;
          }          
        }
      }
      FoundedCtrl = null;
      return false;
    }


    public static bool SucheControlContainer(Control CtrlContains, string strName, out Control FoundedCtrl)
    {
      for (int i = 0; i < CtrlContains.Controls.Count; i++)
      {
        // Every child's own name is checked before descending, so containers can match; a failed
        // recursive search leaves FoundedCtrl null and the loop continues.
        if (CtrlContains.Controls[i].Name == strName)
        {
          FoundedCtrl = CtrlContains.Controls[i];
          return true;
        }

        if (CtrlContains.Controls[i].Controls.Count > 0)
        {
          if (SucheControlContainer(CtrlContains.Controls[i], strName, out FoundedCtrl))
            return true;
        }
        else
        {
          if (string.Compare(CtrlContains.Controls[i].Name, strName) == 0)
          {
            FoundedCtrl = CtrlContains.Controls[i];
            return true;
          }
        }
      }
      FoundedCtrl = null;
      return false;
    }
  }
}

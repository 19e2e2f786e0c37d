namespace CompressDataNew
{
   partial class PishForoushEn
   {
      #region Event Handlers (4) 

      /// <summary>
      /// نمایش عنوان مشخصات
      /// طرف
      /// فروشند
      /// خریدار
      /// بر اساس سمت در قرارداد
      /// </summary>
      private void TarafeMoameleType_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         switch (TarafeGharardadType.SelectedIndex)
         {
            case 0:
               lblT_Titr.Text = "مشخصات طرف معامله";
               break;
            case 1:
               lblT_Titr.Text = "مشخصات خریدار";
               break;
            case 2:
               lblT_Titr.Text = "مشخصات فروشنده";
               break;
         }
      }

      private void btnArzBarabari_Click(object sender, System.EventArgs e)
      {
         if (!_isActiveCalculateMoadelRiali)
            return;

         decimal Arze = 0;
         decimal ArzeBraBar = 0;

         if (decimal.TryParse(txt_Arzi_Price.Text.Trim(), out Arze) ==
             true &&
             decimal.TryParse(txt_ArzBarabari_Price.Text.Trim(), out ArzeBraBar) ==
             true)
         {
            txt_MoadelRiali_Price.Text = (Arze * ArzeBraBar).ToString().
            Split(new string[]
                  {
                     CompressDataNew.MyClass.FullMethod.DecimalSeparator
                  },
                  System.StringSplitOptions.None)[0];

            Arze = 0;
            ArzeBraBar = 0;
         }
      }

      private void panelArz_VisibleChanged(object sender, System.EventArgs e)
      {
         Enable_Arz(panelArz.Controls, panelArz.Visible);
         Enable_Arz(panelArzType.Controls, panelArz.Visible);
      }

      private void Enable_Arz(System.Collections.IEnumerable ctrls, bool vis)
      {
         foreach (System.Windows.Forms.Control ctrl in ctrls)
         {
            if (ctrl is College.M_TextBox ||
                ctrl is System.Windows.Forms.ComboBox)
            {
               if (vis == true)
                  ctrl.BackColor =
                  System.Drawing.Color.FromArgb(192, 255, 192);
               else
                  ctrl.BackColor =
                     System.Drawing.Color.White;
            }
         }
      }

      #endregion Event Handlers 

      #region Methods (1) 

      // Protected Methods (1) 

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion Methods 

   }
}

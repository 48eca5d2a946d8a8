/*
 * Popup for editing the note on the current order held by BoxOfficeManager. On load it shows the
 * existing note, or an empty string when the note is null, and focuses the box. OK sends the text
 * through OrderQueries.SetOrderNote.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using BoxOffice.SL.Logic;
using BoxOffice.SL.Views;

namespace NormeVan.Views
{
    public partial class ucEditOrderNote : BaseUsercontrol
    {

       

        public ucEditOrderNote()
        {
            InitializeComponent();
            Title = "Toevoegen opmerking aan transactie";
        }

        public override void DoInits()
        {
            PopInBaseInstance.OKButton.Click += (sender, args) =>
                                                {
                                                    // The local Order.Note is set, the popup closed and
                                                    // any OrderNoteChanged handler called only inside
                                                    // this completion callback, not before the call.
                                                    OrderQueries.SetOrderNote(BoxOfficeManager, tbOrderNote.Text, () => { BoxOfficeManager.Order.Note = tbOrderNote.Text;
                                                        PopInBaseInstance.Close();
                                                        if (BoxOfficeManager.OrderNoteChanged != null)
                                                        {
                                                            BoxOfficeManager.OrderNoteChanged();

                                                        }
                                                    });
                                                };
            Loaded += (sender, args) =>
                      {

                          if (BoxOfficeManager.Order != null)
                          {
                              tbOrderNote.Text = BoxOfficeManager.Order.Note ?? "";
                          }
                          tbOrderNote.Focus();
                      };
        }
    }
}

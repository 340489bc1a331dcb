/*
 * Modal page that edits a note's text, keeping it to 150 characters, then writes the trimmed text
 * into the same note object and raises ActionNoteSubmitted with it. Only the close handler pops
 * the modal.
 */
using System;
using SoldaVex.Std.Models;
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionNotePopup : ContentPage
	{
		const int MAX_NOTE_LENGTH = 150;
		public event Action<ActionNoteDto> ActionNoteSubmitted;
		/// <summary>
		/// Stays null with the parameterless constructor, leaving the editor empty on appearing.
		/// </summary>
		ActionNoteDto Note { get; set; }

        public ActionNotePopup()
		{
			InitializeComponent();
		}

		public ActionNotePopup(ActionNoteDto note)
		{
			InitializeComponent();
			Note = note;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			editorNotes.Text = Note?.Notes;
			editorNotes.Focus();
			Analytics.SendView(nameof(ActionNotePopup));
		}

		void OnClose(object sender, EventArgs e)
		{
			Navigation.PopModalAsync();
		}

		async void OnSubmit(object sender, EventArgs e)
		{
			var notes = (editorNotes.Text ?? string.Empty).Trim();
			if (notes.Length > MAX_NOTE_LENGTH)
				await UserDialogs.Instance.AlertAsync(String.Format("Notes can have a maximum length of {0} characters!", MAX_NOTE_LENGTH));
			else if (ActionNoteSubmitted != null)
			{
				Note.Notes = notes;
				ActionNoteSubmitted(Note);
			}
		}

		void Handle_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (editorNotes.Text != null && editorNotes.Text.Length > MAX_NOTE_LENGTH)
			{
				// Restores the previous text rather than truncating, so an over-long paste is
				// rejected whole.
				editorNotes.Text = e.OldTextValue;
			}
		}
	}
}

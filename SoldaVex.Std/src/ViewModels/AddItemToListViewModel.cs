/*
 * Backs a form for adding an item to a list: it collects quantity, fill type, department, aisle,
 * display locations and notes, then hands them to a callback set by the caller and pops the page.
 * Quantity text is checked on every change and again on submit. The two fill toggles decide
 * whether the aisle field or the display field is shown. InitializeAsync builds the grouped
 * department list and preselects the group that holds SubDept, so it must run before the
 * department picker is useful.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels
{
	public class AddItemToListViewModel : ViewModelBase
	{
		#region Fields

		bool _fillShelf;
		bool _fillDisplay;
		bool _showAisle;
		bool _showDisplay;
		bool _invalidQuantity;

		string _notes;
		string _aisle;
		string _displayDescriptions;
		string _quantity;
		IList<DeptListDto> _departments;
		DeptListDto _selectedDepartment;

		#endregion

		#region Constructors
		public AddItemToListViewModel()
		{
			Analytics.SendView("AddItemToListViewModel");
			// Defaults are written to the backing fields, so no change notifications or visibility
			// updates run here; the quantity starts at 1 and shelf fill starts on.
			_quantity = "1";
			_fillShelf = true;
		}

		#endregion

		#region Events

		/// <summary>
		/// SubmitAsync awaits this before popping the page; when it is null the page still closes
		/// but nothing is handed on.
		/// </summary>
		public Func<AddToListDto, Task> AddItemToListSubmit;

		#endregion

		#region Properties

		/// <summary>
		/// Used only by InitializeAsync to preselect a group; the submitted SubDept comes from
		/// SelectedDepartment instead.
		/// </summary>
		public short? SubDept { get; set; }

		public string Quantity
		{
			get { return _quantity; }
			set
			{
				_quantity = value;
				RaisePropertyChanged(() => Quantity);

				// Valid means the text parses as a positive short, so "0", "-3", "abc", empty text
				// and "40000" (beyond the short range) all set the flag.
				if (!(GetQuantity(value) is short quantity) || quantity <= 0)
					InvalidQuantity = true;
				else
					InvalidQuantity = false;
			}
		}

		public bool InvalidQuantity
		{
			get { return _invalidQuantity; }
			set
			{
				_invalidQuantity = value;
				RaisePropertyChanged(() => InvalidQuantity);
			}
		}

		public bool FillShelf
		{
			get { return _fillShelf; }
			set
			{
				_fillShelf = value;
				RaisePropertyChanged(() => FillShelf);
				// With this setter and FillDisplay's, the display field shows only when display
				// fill is on and shelf fill is off; every other combination, both off included,
				// shows the aisle field.
				ShowAisle = (_fillShelf || (_fillShelf && _fillDisplay));

				if (!_fillDisplay && !_fillShelf)
				{
					ShowAisle = true;
					ShowDisplay = false;
					return;
				}

				ShowDisplay = (!ShowAisle);
			}
		}

		public bool FillDisplay
		{
			get { return _fillDisplay; }
			set
			{
				_fillDisplay = value;
				RaisePropertyChanged(() => FillDisplay);
				ShowDisplay = (_fillDisplay && !_fillShelf);

				if (!_fillDisplay && !_fillShelf)
				{
					ShowAisle = true;
					ShowDisplay = false;
					return;
				}

				ShowAisle = !ShowDisplay;
			}
		}

		public bool ShowAisle
		{
			get { return _showAisle; }
			set
			{
				_showAisle = value;
				RaisePropertyChanged(() => ShowAisle);
			}
		}

		public bool ShowDisplay
		{
			get { return _showDisplay; }
			set
			{
				_showDisplay = value;
				RaisePropertyChanged(() => ShowDisplay);
			}
		}

		public string Notes
		{
			get { return _notes; }
			set
			{
				_notes = value;
				RaisePropertyChanged(() => Notes);
			}
		}

		public string Aisle
		{
			get { return _aisle; }
			set
			{
				_aisle = value;
				RaisePropertyChanged(() => Aisle);
			}
		}

		public string DisplayDescriptions
		{
			get { return _displayDescriptions; }
			set
			{
				_displayDescriptions = value;
				RaisePropertyChanged(() => DisplayDescriptions);
			}
		}

		public IList<DeptListDto> Departments
		{
			get => _departments;
			set
			{
				_departments = value;
				RaisePropertyChanged(() => Departments);
			}
		}

		public DeptListDto SelectedDepartment
		{
			get => _selectedDepartment;
			set
			{
				_selectedDepartment = value;
				RaisePropertyChanged(() => SelectedDepartment);
			}
		}

		#endregion

		#region Commands

		public ICommand SubmitCommand => new Command(async () =>
		{
			await SubmitAsync();
		});

		public ICommand FillDisplayCommand => new Command(() =>
		{
			FillDisplay = !FillDisplay;
		});

		public ICommand FillShelfCommand => new Command(() =>
		{
			FillShelf = !FillShelf;
		});

		public ICommand StepperMinusCommand => new Command(() =>
		{
			// Non-numeric text leaves the quantity as it is; otherwise it drops by one but not
			// below 1, and the setter checks the new text again.
			if (int.TryParse(Quantity, out int quantity))
			{
				quantity--;
				if (quantity < 1)
					quantity = 1;

				Quantity = quantity.ToString();
			}
		});

		public ICommand StepperPlusCommand => new Command(() =>
		{
			if (int.TryParse(Quantity, out int quantity))
			{
				quantity++;
				// The cap of 9999 keeps stepped values inside the short range that GetQuantity
				// accepts.
				if (quantity > 9999)
					quantity = 9999;
				Quantity = quantity.ToString();
			}
		});

		public ICommand SelectDepartmentCommand => new Command(() =>
		{
			// Only sends the message; choosing a department is left to whatever subscribes to it.
			MessagingCenter.Send(this, "DepartmentPicker");
		});

		#endregion

		#region Methods

		async Task SubmitAsync()
		{
			// Each group's array is in ascending Id order, so the submitted SubDept is the lowest
			// Id in the selected group, or null when nothing is selected.
			var addToListDto = new AddToListDto
			{
				SubDept = SelectedDepartment?.Subdepartments.FirstOrDefault()?.Id,
				Quantity = GetQuantity(Quantity),
				FillType = GetFillType(),
				Aisle = Aisle,
				DisplayLocations = DisplayDescriptions,
				Notes = Notes
			};

			// An invalid quantity stops the submit and leaves the page open with the flag set.
			if (addToListDto.Quantity == null || addToListDto.Quantity <= 0)
			{
				InvalidQuantity = true;
				return;
			}

			if (AddItemToListSubmit != null)
				await AddItemToListSubmit.Invoke(addToListDto);
			await Navigation?.PopAsync();
		}

		short? GetQuantity(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
				return null;

			if (short.TryParse(value, out short result))
				return result;

			return null;
		}

		byte? GetFillType()
		{
			if (FillShelf && FillDisplay)
				return Settings.ListItems_FillType.FILL_SHELF_AND_DISPLAY;

			if (FillShelf)
				return Settings.ListItems_FillType.FILL_SHELF;

			if (FillDisplay)
				return Settings.ListItems_FillType.FILL_DISPLAY;

			return null;
		}

		public async override Task InitializeAsync()
		{
			// The guard keeps the loaded list and the current selection when initialization runs
			// again.
			if (Departments == null)
			{
				var list = await Settings.Subdepartments;
				// Sorting by name and then Id before grouping lists the groups alphabetically and
				// keeps each array in Id order; for example, ids 7 and 3 under one name become [3,
				// 7].
				Departments = list.OrderBy(o => o.FilterName)
								  .ThenBy(o => o.Id)
								  .GroupBy(g => g.FilterName)
								  .Select(s => new DeptListDto
								  {
									  FilterName = s.Key,
									  Subdepartments = s.ToArray()
				}).ToList();

				if (SubDept.HasValue)
				{
					// Takes the first group whose subdepartments contain SubDept, or null when
					// none matches.
					SelectedDepartment = Departments
						.Where(f => f.Subdepartments.Where(w => w.Id == SubDept.Value).Any())
						.Select(s => s).FirstOrDefault();
				}
			}

		}
		#endregion
	}
}

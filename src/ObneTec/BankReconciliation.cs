/*
 * Keeps a per-Id list of row entries, each with a string tag, an original checked flag and amount,
 * and a modified flag and amount. DataObject holds one entry; DataObjectCollection is a List of
 * them. Its Set overloads find an existing entry through IndexFromId and then merge the new values
 * into it, or append a new entry when the Id is absent. An entry tagged "edit" is dropped once its
 * modified values match its originals. A delete drops an entry tagged "add" and retags an entry
 * tagged "edit" as "delete". Lookups scan the list in order and use the first matching Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObneTec
{
    public class BankReconciliation
    {
        public class Data
        {
            public class DataObject
            {
                /// <summary>
                /// Defaults to -1, the Id carried by a DataObject built without arguments, which
                /// FromId returns when no entry matches.
                /// </summary>
                private int _Id = -1;
                private string _Tag = "";
                private Boolean _Checked = false;
                private decimal _Amount = 0;
                private Boolean _CheckedMod = false;
                private decimal _AmountMod = 0;

                public DataObject()
                {
                    this.Id = -1;
                }
                /// <summary>
                /// Parameter names shadow the backing fields, so _Id here is the argument, and each
                /// assignment goes through the property on this.
                /// </summary>
                public DataObject(int _Id)
                {
                    this.Id = _Id;
                }
                public DataObject(int _Id, string _Tag)
                {
                    this.Id = _Id;
                    this.Tag = _Tag;
                }
                public DataObject(int _Id, string _Tag, Boolean _Checked, decimal _Amount)
                {
                    this.Id = _Id;
                    this.Tag = _Tag;
                    this.Checked = _Checked;
                    this.Amount = _Amount;
                }
                /// <summary>
                /// Sets only the Id and the modified pair, so Tag stays "", Checked stays false and
                /// Amount stays 0.
                /// </summary>
                public DataObject(int _Id, Boolean _CheckedMod, decimal _AmountMod)
                {
                    this.Id = _Id;
                    this.CheckedMod = _CheckedMod;
                    this.AmountMod = _AmountMod;
                }
                public DataObject(int _Id, string _Tag, Boolean _Checked, decimal _Amount, Boolean _CheckedMod, decimal _AmountMod)
                {
                    this.Id = _Id;
                    this.Tag = _Tag;
                    this.Checked = _Checked;
                    this.Amount = _Amount;
                    this.CheckedMod = _CheckedMod;
                    this.AmountMod = _AmountMod;
                }

                public int Id
                {
                    get { return _Id; }
                    set
                    {
                        _Id = value;
                    }
                }
                public string Tag
                {
                    get { return _Tag; }
                    set
                    {
                        _Tag = value;
                    }
                }
                public Boolean Checked
                {
                    get { return _Checked; }
                    set
                    {
                        _Checked = value;
                    }
                }
                public decimal Amount
                {
                    get { return _Amount; }
                    set
                    {
                        _Amount = value;
                    }
                }
                public Boolean CheckedMod
                {
                    get { return _CheckedMod; }
                    set
                    {
                        _CheckedMod = value;
                    }
                }
                public decimal AmountMod
                {
                    get { return _AmountMod; }
                    set
                    {
                        _AmountMod = value;
                    }
                }
            }
            /// <summary>
            /// The Add overloads append without checking for an existing Id, so duplicates can
            /// occur. IndexFromId and FromId then reach only the first of them.
            /// </summary>
            public class DataObjectCollection : List<DataObject>
            {
                public DataObjectCollection()
                {
                }
                public void Add(int _Id)
                {
                    this.Add(new DataObject(_Id));
                }
                public void Add(int _Id, string _Tag)
                {
                    this.Add(new DataObject(_Id, _Tag));
                }
                public void Add(int _Id, string _Tag, Boolean _Checked, decimal _Amount)
                {
                    this.Add(new DataObject(_Id, _Tag, _Checked, _Amount));
                }
                public void Add(int _Id, Boolean _CheckedMod, decimal _AmountMod)
                {
                    this.Add(new DataObject(_Id, _CheckedMod, _AmountMod));
                }
                public void Add(int _Id, string _Tag, Boolean _Checked, decimal _Amount, Boolean _CheckedMod, decimal _AmountMod)
                {
                    this.Add(new DataObject(_Id, _Tag, _Checked, _Amount, _CheckedMod, _AmountMod));
                }
                /// <summary>
                /// Works as a toggle: an existing Id is removed, and an absent one is appended as a
                /// bare entry with Tag "". Calling Set(5) twice leaves the list as it was.
                /// </summary>
                public void Set(int _Id)
                {
                    int index = this.IndexFromId(_Id);
                    if (index != -1)
                    {
                        this.RemoveAt(index);
                    }
                    else
                    {
                        this.Add(_Id);
                    }
                }
                /// <summary>
                /// An absent Id is appended with whatever tag is passed. For an existing Id only an
                /// incoming "delete" has any effect, and its Checked and Amount are never
                /// overwritten here.
                /// </summary>
                public void Set(int _Id, string _Tag, Boolean _Checked, decimal _Amount)
                {
                    int index = this.IndexFromId(_Id);
                    if (index == -1)
                    {
                        this.Add(_Id, _Tag, _Checked, _Amount);
                    }
                    else
                    {
                        // seulement pour le delete
                        if (_Tag == "delete")
                        {
                            // An entry still tagged "add" is removed outright, while an "edit"
                            // entry is kept and retagged. An entry with any other tag is left
                            // unchanged.
                            if (this[index].Tag == "add")
                            {
                                this.RemoveAt(index);
                            }
                            else if (this[index].Tag == "edit")
                            {
                                this[index].Tag = "delete";
                            }
                        }
                    }
                }
                /// <summary>
                /// Only updates an existing entry; a call for an absent Id is ignored.
                /// </summary>
                public void Set(int _Id, Boolean _CheckedMod, decimal _AmountMod)
                {
                    int index = this.IndexFromId(_Id);
                    if (index != -1)
                    {
                        this[index].CheckedMod = _CheckedMod;
                        this[index].AmountMod = _AmountMod;

                        // Drops an "edit" entry whose modified values have returned to the
                        // originals, comparing amounts at two decimals. For example, Amount 10.004
                        // and AmountMod 10.001 both round to 10.00, so with equal flags the entry
                        // is removed.
                        if (this[index].Tag == "edit" && this[index].Checked == this[index].CheckedMod && Math.Round(this[index].Amount, 2) == Math.Round(this[index].AmountMod, 2))
                        {
                            this.RemoveAt(index);
                        }
                    }
                }
                /// <summary>
                /// Unlike the four-argument overload, this writes the modified pair onto an
                /// existing entry before handling delete, even if the entry is then removed. It
                /// also does no revert-to-original check.
                /// </summary>
                public void Set(int _Id, string _Tag, Boolean _Checked, decimal _Amount, Boolean _CheckedMod, decimal _AmountMod)
                {
                    int index = this.IndexFromId(_Id);
                    if (index == -1)
                    {
                        this.Add(_Id, _Tag, _Checked, _Amount, _CheckedMod, _AmountMod);
                    }
                    else
                    {
                        this[index].CheckedMod = _CheckedMod;
                        this[index].AmountMod = _AmountMod;

                        if (_Tag == "delete")
                        {
                            if (this[index].Tag == "add")
                            {
                                this.RemoveAt(index);
                            }
                            else if (this[index].Tag == "edit")
                            {
                                this[index].Tag = "delete";
                            }
                        }
                    }
                }
                /// <summary>
                /// Scans in list order and returns the index of the first match, or -1 when none
                /// matches.
                /// </summary>
                public int IndexFromId(int _Id)
                {
                    return this.FindIndex(delegate (DataObject x)
                    {
                        return x.Id == _Id;
                    });
                }
                /// <summary>
                /// Never returns null. When no entry matches, it returns a fresh DataObject with Id
                /// -1 and Tag "", so callers test the Id. A match is the stored object itself, so
                /// changing it changes the entry in the collection.
                /// </summary>
                public DataObject FromId(int _Id)
                {
                    DataObject item = new DataObject();
                    DataObject result = this.Find(delegate (DataObject x)
                    {
                        return x.Id == _Id;
                    });
                    if (result != null)
                    {
                        item = result;
                    }
                    return item;
                }
            }
        }

    }
}

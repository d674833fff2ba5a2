/*
 * Holds the text and image views of one file-list row. Update can then set the file name and icon
 * without looking those views up again.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;

namespace SelneNex
{
  public   class FileListRowViewHolder:Java.Lang.Object
    {
       
        
         

            /// <summary>
            /// The setters are private, so a holder always points at the views it was built with.
            /// </summary>
            public ImageView ImageView { get;private set; }
            public TextView TextView { get; private set; }

       

        public FileListRowViewHolder(TextView textView, ImageView imageView)
            {
                TextView = textView;
                ImageView = imageView;
            }

           

            /// <summary>
            /// The image is set from a drawable resource id, not from the file's own contents.
            /// </summary>
            public void Update(string fileName, int fileImageResourceId)
            {
                TextView.Text = fileName;
                ImageView.SetImageResource(fileImageResourceId);
            }
        }
    
}

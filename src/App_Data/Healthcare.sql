create table Admin_info (A_uid text primary key, A_pswrd text not null);
insert into Admin_info values ('admin', 'admin123');
create table contact (ID integer primary key, Name text, Email text, Message text);
create table feedback (ID integer primary key, Name text, Email text, Feedback text);
create table recipe (ID integer primary key, Image text, description text, mored text);
create table tips (t_ID integer primary key, t_Image text, t_description text, t_mored text);
create table exercise (e_ID integer primary key, e_Image text, e_Description text, e_Mored text);

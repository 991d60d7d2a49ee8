#!/usr/bin/env bash
# Runs the tests: starts a POP3 server (Debian's dovecot-pop3d) on 127.0.0.1 with a mailbox in a
# temporary folder for the email import, and a display with a window manager for the forms.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
export POP3_PORT=11110 POP3_USER=user@example.org POP3_PASSWORD=secret MONO_IOMAP=all
dir=$(mktemp -d)
export POP3_MAILDIR=$dir/home/$POP3_USER/Maildir
mkdir -p "$dir/run" "$POP3_MAILDIR/new" "$POP3_MAILDIR/cur" "$POP3_MAILDIR/tmp"
echo "$POP3_USER:{PLAIN}$POP3_PASSWORD" > "$dir/passwd"
cat > "$dir/dovecot.conf" <<CONF
protocols = pop3
listen = 127.0.0.1
base_dir = $dir/run
log_path = $dir/dovecot.log
ssl = no
disable_plaintext_auth = no
passdb {
  driver = passwd-file
  args = $dir/passwd
}
userdb {
  driver = static
  args = uid=nobody gid=nogroup home=$dir/home/%u
}
mail_location = maildir:~/Maildir
service pop3-login {
  inet_listener pop3 {
    port = $POP3_PORT
  }
}
CONF
chown -R nobody:nogroup "$dir/home"
chmod 755 "$dir"
dovecot -c "$dir/dovecot.conf"
trap 'kill $(cat "$dir/run/master.pid"); rm -rf "$dir"' EXIT
xvfb-run -a sh -c 'openbox >/dev/null 2>&1 & dotnet test "$1"' sh "$here"

#!/usr/bin/env bash
# Local SFTP host for trying and testing GARSATRO's upload, not part of the program: starts
# Debian's OpenSSH sshd (package openssh-server) on 127.0.0.1 port 2222, with a config and a
# host key of its own, for the throwaway account garsatro (password garsatro), which it creates
# when missing. Running it again does no harm. Needs root.
set -e
user=garsatro
dir=/tmp/garsatro-sftp
mkdir -p "$dir" /run/sshd
id "$user" >/dev/null 2>&1 || useradd -m -s /usr/sbin/nologin "$user"
echo "$user:garsatro" | chpasswd
[ -f "$dir/host_key" ] || ssh-keygen -q -t ed25519 -N '' -f "$dir/host_key"
cat > "$dir/sshd_config" <<CONF
ListenAddress 127.0.0.1
Port 2222
HostKey $dir/host_key
PidFile $dir/sshd.pid
PasswordAuthentication yes
UsePAM no
AllowUsers $user
ForceCommand internal-sftp
Subsystem sftp internal-sftp
CONF
if ! { [ -f "$dir/sshd.pid" ] && kill -0 "$(cat "$dir/sshd.pid")" 2>/dev/null; }; then
    /usr/sbin/sshd -f "$dir/sshd_config"
fi
echo "SFTP server on 127.0.0.1:2222 for $user; stop it with: kill \$(cat $dir/sshd.pid)"
